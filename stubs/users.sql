-- The users table of the membership stand-in (MembershipStandIn.cs).
CREATE TABLE users (
    username NVARCHAR(100) NOT NULL PRIMARY KEY,
    password NVARCHAR(100) NOT NULL
);
