/*
 * Builds the localized detail text for a copy-related task. Each placeholder name is turned into
 * an argument, and the arguments fill taskDetail_ in order. dealFinishCondition is overridden with
 * an empty body.
 */
using System.Collections.Generic;

using UnityEngine;

using GameData;
using GameModel;

namespace JalreRia
{
    public class CopyWestTaskCondition : TaskCondition
    {

        public override void dealFinishCondition(bool needReport=false)
        {
        }
		
	public override string dealDetailName()
	{
	    List<object> args=new List<object>();
	    // Arguments are added in placeholder order. A placeholder that matches no branch adds
	    // nothing, so every later argument moves up one slot.
	    foreach(string i in placeHolderArry_)
	    {
		if(isCopyNameArg(i))
		{
		    // Copy, hero and monster names all read their id from conditionArry_[1], so the
		    // condition string must have at least two ';' fields. A non-numeric id adds no
		    // argument.
		    string strCopyId=conditionArry_[1];
		    int copyId=0;
		    if( int.TryParse(strCopyId, out copyId) )
		    {
		        string copyName=getCopyName(copyId);
		        args.Add(copyName);
		    }
		}
		else if(isHeroName(i))
		{
		    string strBuddyId=conditionArry_[1];
		    int buddyId=0;
		    if( int.TryParse(strBuddyId, out buddyId) )
		    {
			string buddyName=getHeroName(buddyId);
			args.Add(buddyName);
		    }
		}
		else if(isMonsterName(i))
		{
		    string strBuddyId=conditionArry_[1];
		    int buddyId=0;
		    if( int.TryParse(strBuddyId, out buddyId) )
		    {
			string buddyName=getMonsterName(buddyId);
			args.Add(buddyName);
		    }
		}
		else if(isP1Arg(i))
		{
                    string strArg1 = getParam(1);
                    args.Add(strArg1);
		}
		else if(isP2Arg(i))
		{
                    string strArg2 = getParam(2);
                    args.Add(strArg2);
		}
		else if(isP3Arg(i))
		{
                    string strArg3 = getParam(3);
                    args.Add(strArg3);
		}
	    }

	    // A single empty argument is passed when nothing matched, so FormatLabel always gets at
	    // least one argument.
	    if (args.Count == 0)
	    {
		string arg = "";
		args.Add(arg);
	    }

	    return DataLayer.Instance.languageData.FormatLabel(taskDetail_,args);
	}
		


    }
}
