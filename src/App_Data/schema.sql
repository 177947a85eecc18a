CREATE TABLE Customer (
    Id INTEGER PRIMARY KEY,
    Name TEXT NOT NULL,
    MobileNo TEXT NOT NULL UNIQUE
);

CREATE TABLE Product (
    Id INTEGER PRIMARY KEY,
    Name TEXT NOT NULL,
    Category TEXT,
    ModelNo TEXT,
    BarCode TEXT,
    CostPerUnit DECIMAL NOT NULL,
    SalePrice DECIMAL NOT NULL,
    StockQty INTEGER NOT NULL
);

CREATE TABLE Sale (
    Id INTEGER PRIMARY KEY,
    SaleDate TEXT NOT NULL,
    Branch TEXT NOT NULL,
    CustomerId INTEGER REFERENCES Customer (Id),
    TotalAmt DECIMAL NOT NULL,
    TotalCost DECIMAL NOT NULL,
    DiscountAmt DECIMAL NOT NULL,
    NetAmt DECIMAL NOT NULL,
    PaidAmt DECIMAL NOT NULL,
    CreditAmt DECIMAL NOT NULL,
    PaymentType TEXT NOT NULL,
    Narration TEXT
);

CREATE TABLE SaleLine (
    Id INTEGER PRIMARY KEY,
    SaleId INTEGER NOT NULL REFERENCES Sale (Id),
    ProductId INTEGER NOT NULL REFERENCES Product (Id),
    Quantity INTEGER NOT NULL,
    UnitCost DECIMAL NOT NULL,
    UnitPrice DECIMAL NOT NULL,
    LineTotal DECIMAL NOT NULL
);
