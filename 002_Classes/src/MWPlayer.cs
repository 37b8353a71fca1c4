/*
 * Declares MWPlayer as an MWActor subclass that adds no members.
 */
namespace Classes
{
	public class MWPlayer : MWActor
	{

	}
}
