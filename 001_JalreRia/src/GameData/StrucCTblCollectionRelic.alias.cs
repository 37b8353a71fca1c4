// The relic screens name the relic row without importing Tableload.
global using StrucCTblCollectionRelic = Tableload.StrucCTblCollectionRelic;
