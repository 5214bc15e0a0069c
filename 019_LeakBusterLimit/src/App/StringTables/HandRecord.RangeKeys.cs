/*
 * Fills eleven key sets from string-table ranges and loads a background bitmap, once, before
 * HandRecord is first used.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace App.StringTables {
  internal partial class HandRecord {
    [MethodImpl(MethodImplOptions.NoInlining)]
    static HandRecord() {
      // 274514 to 276028 gives 9 keys up to 274578, then 145 at steps of 10: 154 keys.
      ValidityFlags = LoadKeys(274514, 276028);
      OptionFlags = LoadKeys(276038, 277612);
      CardFlags = LoadKeys(277622, 279136);
      SeatFlags = LoadKeys(279146, 280660);
      TableFlags = LoadKeys(280670, 282184);
      StreetFlags = LoadKeys(282194, 283708);
      PotFlags = LoadKeys(283718, 285232);
      BetFlags = LoadKeys(285242, 286756);
      RangeFlags = LoadKeys(286766, 288280);
      ActionFlags = LoadKeys(288290, 289804);
      ModeFlags = LoadKeys(289814, 291328);
      Background = LeakBusterLimit.Properties.Resources.LoadBitmap18();
    }

    // Keys sit in the string table at steps of 8 for the first nine entries, then at steps of 10.
    private static Dictionary<string, bool> LoadKeys(int firstId, int lastId) {
      Dictionary<string, bool> keys = new Dictionary<string, bool>();
      int id = firstId;
      while (id <= lastId) {
        // Add throws on a repeated string; values are all true, so the dictionary serves as a set.
        keys.Add(Resources2.StringTable.GetString(id), true);
        // Measured from firstId, so the steps widen at firstId + 64.
        id += id < firstId + 64 ? 8 : 10;
      }
      return keys;
    }
  }
}
