CREATE TABLE categories (
	id INTEGER PRIMARY KEY AUTOINCREMENT,
	title VARCHAR(255),
	parentid VARCHAR(50),
	collapse INTEGER
);

CREATE TABLE bookmarks (
	id INTEGER PRIMARY KEY AUTOINCREMENT,
	title VARCHAR(255),
	url VARCHAR(255),
	updated DATETIME,
	categoryid INTEGER,
	syncinclude INTEGER,
	urlhome VARCHAR(255)
);
