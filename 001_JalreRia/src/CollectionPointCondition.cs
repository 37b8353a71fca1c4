/*
 * Reports a red point when the model holds a collection buddy record whose claim_point is 100 or
 * more. With no record it returns false.
 */
using GameModel;
using protocol;
using Tableload;
using GameData;
namespace JalreRia
{
	public class CollectionPointCondition : RedPointCondition
	{
        object _data;
        public CollectionPointCondition(object data, int templateId = 0) : base(templateId)
		{
            _data = data;
        }
		public override bool CheckCondition(out int nun)
        {
            nun = 0;
            if (ModelLayer.Instance.collectionModel.GetCollectionBuddy() != null && ModelLayer.Instance.collectionModel.GetCollectionBuddy().claim_point >= 100)
            {
                return true;
            }
            return false;
        }
    }
}
