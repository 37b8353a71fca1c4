/*
 * Produces a condition's detail text by filling each placeholder with the referenced task's name,
 * parsed from condition field 1, or with parameter 3, then formatting the task's detail label with
 * those values.
 */
using System.Collections.Generic;
using GameData;

namespace JalreRia
{
    public class CompletedTaskTaskCondition : TaskCondition
    {
        public CompletedTaskTaskCondition() : base()
        {
        }

 
        public override string dealDetailName()
        {
            List<object> args = new List<object>();

            foreach (string arg in placeHolderArry_)
            {
                if (isTaskName(arg)) {
                    
                    string strTaskId = conditionArry_[1];

                    int taskId = 0;
                    if (!int.TryParse(strTaskId, out taskId))
                        continue;

                    string taskName = getTaskName(taskId);

                    args.Add(taskName);
                }
                else if (isP3Arg(arg))
                {
                    string param3 = getParam(3);
                    args.Add(param3);
                }
            }
            
            // With no matched placeholders, the formatter still gets one empty-string argument
            // instead of an empty list.
            if(args.Count == 0)
            {
                string p3 = "";
                args.Add(p3);
            }


            return DataLayer.Instance.languageData.FormatLabel(taskDetail_, args);

        }
    }
}
