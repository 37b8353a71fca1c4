/*
 * A task condition that takes no finish action and names itself by its stored detail text.
 */
namespace JalreRia
{
	public class JoinGuildCondition : TaskCondition
	{
		public JoinGuildCondition()
		{
		}

		public override void dealFinishCondition(bool needReport = false)
		{
		}

		public override string dealDetailName()
		{
			return taskDetail_;
		}
	}
}
