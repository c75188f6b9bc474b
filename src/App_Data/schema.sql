CREATE TABLE accounts (
    id INT NOT NULL PRIMARY KEY,
    name NVARCHAR(100) NOT NULL,
    provider BIT NOT NULL,
    admin BIT NOT NULL
);

CREATE TABLE professionals (
    id INT NOT NULL PRIMARY KEY,
    accountid INT NULL REFERENCES accounts (id),
    firstname NVARCHAR(100) NOT NULL,
    lastname NVARCHAR(100) NOT NULL
);
