INSERT INTO accounts (id, name, provider, admin) VALUES
    (1, 'Happy Paws', 1, 0), (2, 'Owner', 0, 0), (3, 'Head Office', 1, 1), (4, 'Zoo Vets', 1, 0);
INSERT INTO professionals (id, accountid, firstname, lastname) VALUES
    (1, 1, 'Ann', 'Smith'), (2, 1, 'Bob', 'Jones'), (3, 4, 'Eve', 'Young'), (4, 4, 'Dee', 'Vet');
INSERT INTO users (username, password) VALUES ('Happy Paws', 'secret'), ('Owner', 'secret'), ('Head Office', 'secret');
