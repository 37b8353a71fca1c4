/*
 * Adds nothing to PlayFreedomMatchTaskCondition and inherits all its behaviour.
 */
using GameData;
using GameModel;

namespace JalreRia
{
    public class PlayTopRankListPvpTaskCondition : PlayFreedomMatchTaskCondition
    {

    }
}
