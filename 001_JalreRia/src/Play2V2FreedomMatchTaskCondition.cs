/*
 * Adds nothing to PlayFreedomMatchTaskCondition and inherits all its behaviour.
 */
using UnityEngine;

namespace JalreRia
{
	public class Play2V2FreedomMatchTaskCondition:PlayFreedomMatchTaskCondition
    {

    }
}
