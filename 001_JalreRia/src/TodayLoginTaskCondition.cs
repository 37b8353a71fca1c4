/*
 * Builds the detail text for a login task. A taskname placeholder becomes the name of the task
 * whose id is in conditionArry_[1], and p3 becomes the third raw condition field.
 * dealFinishCondition has an empty body.
 */
using System.Collections.Generic;

using UnityEngine;

using GameData;
using GameModel;

namespace JalreRia
{
    public class TodayLoginTaskCondition : TaskCondition
    {
        public override void dealFinishCondition(bool needReport=false)
        {
        }

		public override string dealDetailName()
		{
		    List<object> args=new List<object>();
		    // Only taskname and p3 placeholders add arguments. If none match, one empty argument
		    // is passed to FormatLabel instead. A non-numeric task id adds no argument.
		    foreach(string i in placeHolderArry_)
		    {
			if(isTaskName(i))
			{
			    string strTaskId=conditionArry_[1];
			    int taskId=0;
			    if( int.TryParse(strTaskId, out taskId) )
			    {
				string taskName=getTaskName(taskId);
				args.Add(taskName);
			    }
			}
			else if(isP3Arg(i))
			{
			    string strArg3=getParam(3);
			    args.Add(strArg3);
			}
		    }

		    if (args.Count == 0)
		    {
			string arg = "";
			args.Add(arg);
		    }

		    return DataLayer.Instance.languageData.FormatLabel(taskDetail_,args);
		}
    }
}
