// Protocol contracts: server error codes that the pvp screens raise themselves.
namespace protocol
{
    public enum EnErrorCode
    {
        /// <summary>No world boss fights left today.</summary>
        EN_ERROR_CODE_PANTHEON_GUILD_PK_TIMES_LIMIT = 1101,
    }
}
