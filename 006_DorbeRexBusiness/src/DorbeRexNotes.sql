-- The notes tables DorbeRex keeps in each tracker database (CaddyModel.LoadDatabases runs this on start; AbstractPostgre.ConfigureDatabase
-- adds player_notes and player_aliases as the setup wizard configures a database).
-- NoteDefinitionIDs numbers the note definitions (ReferenceID) and keeps the newest hand each has been applied to.
-- PlayerDefinitions holds, per definition and player, the counts the player's note text (player_notes.notes) is made from.
create table if not exists player_notes (player_id int primary key, notes text not null default '', notedate timestamp not null default now(), specialchar text not null default '');
create table if not exists NoteDefinitionIDs (ReferenceID serial primary key, DefinitionID uuid not null unique, Name text not null, LastHandID int not null default 0);
create table if not exists PlayerDefinitions (ReferenceID int not null references NoteDefinitionIDs on delete cascade, PlayerID int not null, PlayerName text not null,
  Instances int not null default 0, Opportunities int not null default 0, HandsPlayed int not null default 0, NetBigBlinds numeric not null default 0,
  GuiltyHands text not null default '', primary key (ReferenceID, PlayerID));
