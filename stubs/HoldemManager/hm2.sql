-- Stand-in for the host program's PostgreSQL database (plainest form): the tables and columns the editions' plain SQL
-- reads, plus what the stand-in host (HM2Host) reads to build hands. Amounts are in cents. Cards are ints:
-- card = suit * 13 + rank (rank 0 = ace, 1 = deuce ... 12 = king). Ids follow the enums in Enums.cs:
-- positiontype_id 0 SB, 1 BB, 2 EP, 3 MP, 4 CO, 5 BTN; streets -1 none, 0 preflop, 1 flop, 2 turn, 3 river, 4 showdown;
-- preflopaction_id = PreflopActionFacingPlayerType (-1 no decision, 0 unopened, 1 one limper, 2 limpers, 3 one raiser,
-- 4 raiser and callers, 5 3-bet, 6 4-bet ..., 14 3-bet and callers); first*actiontype_id 0 check, 1 fold, 2 call, 3 raise;
-- *responsetype_id -1 not faced, 1 fold, 2 call, 3 raise; gametypes.pokergametype = GameType (0 NL, 1 PL, 2 rush, 3 zoom,
-- 4 limit hold'em, 5 PLO, 6 cap ...).
CREATE TABLE players (
  player_id serial PRIMARY KEY, playername text NOT NULL, site_id int NOT NULL DEFAULT 2);
CREATE TABLE gametypes (
  gametype_id serial PRIMARY KEY, description text NOT NULL DEFAULT '', pokergame int NOT NULL DEFAULT 1,
  pokergametype int NOT NULL DEFAULT 0, istourney boolean NOT NULL DEFAULT false, smallblind int NOT NULL,
  bigblind int NOT NULL, ante int NOT NULL DEFAULT 0, tablesize int NOT NULL DEFAULT 6, currency int NOT NULL DEFAULT 0);
CREATE TABLE holecards (holecard_id serial PRIMARY KEY, holecardstring text NOT NULL UNIQUE);
CREATE TABLE pokerhands (
  pokerhand_id serial PRIMARY KEY, gamenumber bigint NOT NULL, gametype_id int NOT NULL REFERENCES gametypes,
  handtimestamp timestamp NOT NULL, numberofplayers int NOT NULL, showdownpotsize int NOT NULL DEFAULT 0,
  boardcards int[] NOT NULL DEFAULT '{}');
CREATE TABLE playerhandscashkeycolumns (
  playerhand_id serial PRIMARY KEY, pokerhand_id int NOT NULL REFERENCES pokerhands, player_id int NOT NULL REFERENCES players,
  gametype_id int NOT NULL REFERENCES gametypes, handtimestamp timestamp NOT NULL, numberofplayers int NOT NULL,
  holecard_id int REFERENCES holecards, cards int[] NOT NULL DEFAULT '{}',
  positiontype_id int NOT NULL, preflopaction_id int NOT NULL DEFAULT -1, firstpreflopactiontype_id int NOT NULL DEFAULT 1,
  firstraiserposition int NOT NULL DEFAULT -1, firstthreebetposition int NOT NULL DEFAULT -1,
  netamountwon int NOT NULL DEFAULT 0, stacksize int NOT NULL DEFAULT 0, effectivestacksize int NOT NULL DEFAULT 0,
  evdifference int NOT NULL DEFAULT 0, sklanskybucks int NOT NULL DEFAULT 0,
  allinstreet int NOT NULL DEFAULT -1, allinequity int NOT NULL DEFAULT -1,
  didvpip boolean NOT NULL DEFAULT false, didpfr boolean NOT NULL DEFAULT false, maxstreetseen int NOT NULL DEFAULT 0,
  preflopactions text NOT NULL DEFAULT '', flopactions text NOT NULL DEFAULT '',
  turnactions text NOT NULL DEFAULT '', riveractions text NOT NULL DEFAULT '',
  totalflopbets int NOT NULL DEFAULT 0, totalflopcalls int NOT NULL DEFAULT 0, totalturnbets int NOT NULL DEFAULT 0,
  totalturncalls int NOT NULL DEFAULT 0, totalriverbets int NOT NULL DEFAULT 0, totalrivercalls int NOT NULL DEFAULT 0,
  flopcbetpossible boolean NOT NULL DEFAULT false, flopcbetmade boolean NOT NULL DEFAULT false,
  turncbetpossible boolean NOT NULL DEFAULT false, turncbetmade boolean NOT NULL DEFAULT false,
  rivercbetpossible boolean NOT NULL DEFAULT false, rivercbetmade boolean NOT NULL DEFAULT false,
  flopfacingcbet boolean NOT NULL DEFAULT false, flopfoldedtocbet boolean NOT NULL DEFAULT false,
  flopcalledcbet boolean NOT NULL DEFAULT false, flopraisedcbet boolean NOT NULL DEFAULT false,
  flopplayeractiontype_id int NOT NULL DEFAULT -1, riverplayeractiontype_id int NOT NULL DEFAULT -1,
  flopcallamount int NOT NULL DEFAULT 0, flopbetpctofpot float NOT NULL DEFAULT 0, turnstacktopotratio float NOT NULL DEFAULT 0,
  flopmadehand_id int NOT NULL DEFAULT -1, turnmadehand_id int NOT NULL DEFAULT -1, rivermadehand_id int NOT NULL DEFAULT -1,
  flopflushdraw_id int NOT NULL DEFAULT 0, turnflushdraw_id int NOT NULL DEFAULT 0,
  flopstraightdraw_id int NOT NULL DEFAULT 0, turnstraightdraw_id int NOT NULL DEFAULT 0);
CREATE TABLE playerhandscashmisc (
  playerhand_id int PRIMARY KEY REFERENCES playerhandscashkeycolumns,
  threebetresponsetype_id int NOT NULL DEFAULT -1, fourbetresponsetype_id int NOT NULL DEFAULT -1,
  sbstealattempted boolean NOT NULL DEFAULT false, sbstealdefended boolean NOT NULL DEFAULT false,
  sbstealreraised boolean NOT NULL DEFAULT false, bbstealattempted boolean NOT NULL DEFAULT false,
  bbstealdefended boolean NOT NULL DEFAULT false, bbstealreraised boolean NOT NULL DEFAULT false);
CREATE TABLE playerhandsriver (
  playerhand_id int PRIMARY KEY REFERENCES playerhandscashkeycolumns, callamount int NOT NULL DEFAULT 0,
  betpctofpot float NOT NULL DEFAULT 0, stacktopotratio float NOT NULL DEFAULT 0);
CREATE TABLE playervsplayer (
  pokerhand_id int NOT NULL REFERENCES pokerhands, player_id int NOT NULL REFERENCES players,
  villain_id int NOT NULL REFERENCES players, amount int NOT NULL, PRIMARY KEY (pokerhand_id, player_id, villain_id));
-- Saved reports: LoadReportFromString(name) runs the definition stored under that name (see HM2Report.cs for the syntax).
CREATE TABLE reports (name text PRIMARY KEY, definition text NOT NULL);
