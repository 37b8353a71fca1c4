// The copy table's row, under the name the tower screen gives it.
global using taCopyTpl = Tableload.StrucCTblCopy;
