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
CREATE TABLE IF NOT EXISTS [t_Project] (
  ProjectID INTEGER PRIMARY KEY AUTOINCREMENT,
  ProjectCode TEXT, ProjectNM TEXT, ProjectPath TEXT, CompanyID INTEGER, SalesEmployeeID INTEGER
);
CREATE TABLE IF NOT EXISTS [t_WorkProc] (
  WorkProcID INTEGER PRIMARY KEY,
  WorkProcCD TEXT, WorkProcNM TEXT, FormulaID TEXT, Formula TEXT, FormulaNM TEXT, Params TEXT, UOM TEXT,
  LineTypeCD TEXT, LineTypeNM TEXT, IsSide TEXT
);
CREATE TABLE IF NOT EXISTS [t_ProductDefine] (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  ProductName TEXT, ItemCD TEXT, ItemNM TEXT, MaterialCD TEXT, MaterialNM TEXT, SurfaceCD TEXT, SurfaceNM TEXT,
  Thickness INTEGER
);
CREATE TABLE IF NOT EXISTS [t_ProductPosition] (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  Position TEXT
);
CREATE TABLE IF NOT EXISTS [t_ProductDY] (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  ProductName TEXT
);
CREATE TABLE IF NOT EXISTS [t_ProductPrd] (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  PrdName TEXT, PrdCode TEXT, ProjectCode TEXT
);
