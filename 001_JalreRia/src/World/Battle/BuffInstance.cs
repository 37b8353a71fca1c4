// BuffUI names the buff on a unit BuffInstance; it is the one the battle keeps, LSBuffInstanceData.
global using BuffInstance = BattleLogic.LSBuffInstanceData;
