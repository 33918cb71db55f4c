-- Local SQLite schema: applied once to a new database file (see DbHelperSQLite).
CREATE TABLE IF NOT EXISTS [t_CADRouting] (
  CADRoutingID INTEGER PRIMARY KEY AUTOINCREMENT,
  CADItemID INTEGER, SerialNO INTEGER, ItemCD TEXT, ItemNM TEXT, Qty REAL, UOM TEXT,
  FormulaID INTEGER, Params TEXT, Formula TEXT, SideGraphicID INTEGER, SideFormulaID INTEGER,
  SideFormulaNM TEXT, SideFormulaType INTEGER, SideFormula TEXT, IsSide TEXT
);
CREATE TABLE IF NOT EXISTS [t_ProductPrdDetail] (
  CADDetailID INTEGER PRIMARY KEY AUTOINCREMENT,
  CADItemID INTEGER, PCADItemID INTEGER, CADID INTEGER, PartNO TEXT, DrawingNO TEXT, Position TEXT,
  ItemCD TEXT, ItemNM TEXT, ItemEM TEXT, MaterialCD TEXT, MaterialNM TEXT, CMaterialNM TEXT, MaterialEM TEXT,
  SurfaceCD TEXT, SurfaceNM TEXT, Size1 REAL, RSize1 TEXT, Size2 REAL, RSize2 TEXT, Size3 REAL, RSize3 TEXT,
  Size4 REAL, RSize4 TEXT, Model TEXT, CItemCD TEXT, Number INTEGER, Qty REAL, UOM TEXT, CADQty REAL,
  QtyType INTEGER, PackageNO TEXT, CheckLines TEXT, IsSuit TEXT, Issplice TEXT, ProcNote TEXT,
  CodeAddPrefix TEXT, CodePrefix TEXT, CodeIndex INTEGER, CodePostfix TEXT,
  PickBoxNOPrefix TEXT, PickBoxNumber INTEGER, PickBoxNOPostfix TEXT
);
