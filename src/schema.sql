-- The schedules of each class, which the settings dialog lists, edits and saves.
CREATE TABLE schedules (
    class VARCHAR(40) NOT NULL,
    name VARCHAR(40) NOT NULL,
    operation INTEGER NOT NULL,
    period INTEGER NOT NULL,
    audio BOOLEAN NOT NULL,
    PRIMARY KEY (class, name)
);
INSERT INTO schedules VALUES ('Room 12', 'Morning Drill', 1, 7, TRUE);
INSERT INTO schedules VALUES ('Room 12', 'Times Tables', 3, 1, FALSE);
COMMIT;
