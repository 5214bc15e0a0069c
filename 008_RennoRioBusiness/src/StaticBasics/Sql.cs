namespace RennoRio.Business.StaticBasics
{
    // Pieces of SQL text.
    public static class PSQL_
    {
        public const string DELETE_FROM = "DELETE FROM ", WHERE = " WHERE ", SELECT = "SELECT ", FROM = " FROM ";
    }

    public static class P
    {
        public const string EQUAL = " = ";
    }

    // Table and column names of the cloud store.
    public static class Tabula
    {
        public static class PlayerData
        {
            public const string TableName = "player_data", UserID = "user_id";
        }
    }
}
