/*
 * Checks whether the collection hero whose template id was passed as data can raise its star
 * activation. It walks the model's sorted heroes and picks those that match that id and are not in
 * the Use state. For each one it compares the star count that GetCurIndexStar returns for the
 * hero's InitQuality with the buddy's stored activation.
 */
using GameModel;
using protocol;
using System.Collections.Generic;
using Tableload;
using GameData;
namespace JalreRia
{
	public class CollectionBuddiesCondition : RedPointCondition
	{
        object _data;
        public CollectionBuddiesCondition(object data, int templateId = 0) : base(templateId)
		{
            _data = data;
        }
		public override bool CheckCondition(out int nun)
        {
            nun = 0;
            bool isCan = false;
            // _data must be a boxed int, or this cast throws.
            int templateId = (int)_data;
            List<CollectionHeroState> _collectionHeros = ModelLayer.Instance.collectionModel.GetSortHeros();
            for (int i = 0; i < _collectionHeros.Count; i++)
            {
                if (templateId == _collectionHeros[i].templateid && _collectionHeros[i]._heroInfo.state != EHeroPosState.Use)
                {
                    CollectionBuddy _collecBuddy = ModelLayer.Instance.collectionModel.GetCollectionBuddyInfo(_collectionHeros[i]._heroInfo.templateId);
                    int quality = ModelLayer.Instance.heroModel.GetAttrValueInt(_collectionHeros[i]._heroInfo.templateId, (int)HeroAttributeId.InitQuality);
                    int allStar = DataLayer.Instance.roleData.GetCurIndexStar(quality, 1);
                    // With no buddy record, any positive star count is enough. Otherwise the count
                    // must be above activation: 3 stars against activation 2 gives true, and 2
                    // against 2 gives false.
                    if (_collecBuddy == null)
                    {
                        if (allStar > 0)
                        {
                            isCan = true;
                            return isCan;
                        }
                    }
                    else
                    {
                        if (allStar > _collecBuddy.activation)
                        {
                            isCan = true;
                            return isCan;
                        }
                    }
                }
            }
            return isCan;
        }
    }
}
