using Npgsql;
using RennoRio.Business.StaticBasics;
using System.Runtime.CompilerServices;

namespace RennoRio.Business.Database
{
  public partial class CloudPostgre : AbstractPostgre
  {
    /// <summary> !!!WARNING!!! Irreversibly deletes the stored player data of the given user and clears the local player library. </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void DeleteAllUserData(int userID)
    {
      string deleteCommandText = PSQL_.DELETE_FROM + Tabula.PlayerData.TableName + PSQL_.WHERE + Tabula.PlayerData.UserID + P.EQUAL + userID;
      // The using block disposes the helper even when the delete throws.
      using (GreHelper cmd = new GreHelper(this, deleteCommandText))
      {
        cmd.Command.ExecuteNonQuery();
      }

      // Runs only after the delete succeeds, so if the query throws, the local player library is
      // left untouched.
      GlobalController.PlayerLibrary.Clear();
    }
  }
}
