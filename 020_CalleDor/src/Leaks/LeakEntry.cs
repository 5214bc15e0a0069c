/*
 * Stores per-id leak numbers in the shared settings document and groups them using a separate XML
 * file read through TextResolver. LoadEntry reads one stored entry and SaveEntry writes one;
 * before it overwrites an entry, SaveEntry keeps the entry's old offset as a fifth field.
 * LoadItems turns the stored list into RangeItem rows and tags each row with the group names from
 * LoadRawEntries. LoadSortedEntries keeps only groups whose members all load with negative values
 * within the attribute limits, then sorts them by summed value. Every reader swallows exceptions
 * and returns null or an empty or partial list.
 */
namespace Leaks
{
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using System.Xml;
  using System.Windows.Forms;
  using System.Runtime.CompilerServices;
  using System.Globalization;
  internal class LeakEntry
  {
    internal int Id;
    internal double Value;
    internal double Offset;
    internal double MinBound;
    internal double MaxBound;
    /// <summary>
    /// Priority is not set by the constructor, so it stays 0 unless assigned afterwards; SaveEntry
    /// writes it as the third attribute.
    /// </summary>
    internal int Priority;
    private List<Cards.Hand2> hands;
    /// <summary>
    /// Stores the given list reference as is; LoadEntry always passes a new empty list.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal LeakEntry(int id, double value, double offset, double minBound, double maxBound, System.Collections.Generic.List<Cards.Hand2> allHands)
    {
      {
        Id = id;
        Value = value;
        MinBound = minBound;
        MaxBound = maxBound;
        Offset = offset;
        hands = allHands;
      }
    }
    /// <summary>
    /// Returns the stored entry with the given id, with its numbers rounded to two decimals, or
    /// null when no entry matches or anything fails.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static LeakEntry LoadEntry(int id, bool secondary, Targets.PlayerProfile profile)
    {
      try
      {
        XmlDocument document = Storage.SettingsStore.LoadDocument();
        XmlElement root;
        // With no profile, the secondary flag chooses which of two top-level elements holds the
        // list; with a profile, its own element is used.
        if (profile == null)
        {
          root = (XmlElement)(document.GetElementsByTagName(secondary ? Support.StringTable.Get(289530) : Support.StringTable.Get(289522))[0]);
        }
        else root = Storage.SettingsStore.GetProfileElement(document, profile);
        XmlElement list = (XmlElement)(root.GetElementsByTagName(Support.StringTable.Get(289544))[0]);
        foreach (XmlNode node in list.ChildNodes)
        {
          // The second attribute holds comma-separated numbers: value, min bound, max bound,
          // offset, and (when saved by SaveEntry) the previous offset. Parsing uses the invariant
          // culture, so the decimal separator never clashes with the split.
          string[] parts = node.Attributes[1].Value.ToString().Split(new Char[] {','});
          double value = Math.Round(Double.Parse(parts[0], CultureInfo.InvariantCulture), 2);
          double minBound = Math.Round(Double.Parse(parts[1], CultureInfo.InvariantCulture), 2);
          double maxBound = Math.Round(Double.Parse(parts[2], CultureInfo.InvariantCulture), 2);
          double offset = Math.Round(Double.Parse(parts[3], CultureInfo.InvariantCulture), 2);
          // Every node is parsed before its id is compared, so a malformed node that comes before
          // the match throws and makes the lookup return null.
          LeakEntry entry = new LeakEntry(int.Parse(node.Attributes[0].Value), value, offset, minBound, maxBound, new List<Cards.Hand2>());
          if (entry.Id == id)
          {
            return entry;
          }
        }
      }
      catch (Exception)
      {
      }
      return null;
    }
    /// <summary>
    /// Builds one RangeItem per stored node, in document order; the list is declared outside the
    /// try, so a failure keeps the items built so far.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static List<Models.RangeItem> LoadItems(bool secondary, Targets.PlayerProfile profile)
    {
      List<Models.RangeItem> items = new List<Models.RangeItem>();
      try
      {
        List<object[]> rawEntries = LoadRawEntries(secondary, profile);
        XmlDocument document = Storage.SettingsStore.LoadDocument();
        XmlElement root;
        if (profile == null)
        {
          root = (XmlElement)(document.GetElementsByTagName(secondary ? Support.StringTable.Get(289566) : Support.StringTable.Get(289558))[0]);
        }
        else root = Storage.SettingsStore.GetProfileElement(document, profile);
        XmlElement list = (XmlElement)(root.GetElementsByTagName(Support.StringTable.Get(289580))[0]);
        foreach (XmlNode node in list.ChildNodes)
        {
          int statId = Int32.Parse(node.Attributes[Support.StringTable.Get(289594)].Value);
          Models.RangeItem item = new Models.RangeItem();
          // Stat ids are 1-based positions in GetStats(), so statId 3 selects GetStats()[2].
          item.SetStat(CalleDor.@_.Mainf.StatList.GetStats()[statId - 1]);
          item.Priority = Int32.Parse(node.Attributes[Support.StringTable.Get(289602)].Value);
          // A stat can belong to several groups, and each group whose id list contains it adds its
          // name.
          foreach (object[] rawEntry in rawEntries)
          {
            List<int> ids = rawEntry[3] as List<int>;
            if (ids.Contains(statId))
            {
              item.GroupNames.Add(rawEntry[1].ToString());
            }
          }
          // Indexes 3 and 4 need the five-field form that SaveEntry writes; a node with only four
          // fields throws and ends the loop. These offsets are not rounded, unlike in LoadEntry.
          string[] parts = node.Attributes[1].Value.ToString().Split(new Char[] {','});
          double currentOffset = Double.Parse(parts[3], CultureInfo.InvariantCulture);
          double previousOffset = Double.Parse(parts[4], CultureInfo.InvariantCulture);
          item.CurrentOffset = currentOffset;
          item.PreviousOffset = previousOffset;
          item.StatName = CalleDor.@_.Mainf.GetStatName(statId);
          item.StatId = statId;
          item.Kind = 7;
          items.Add(item);
        }
      }
      catch (Exception)
      {
      }
      return items;
    }
    /// <summary>
    /// Reads every group from the grouping file without checking stored values; each row is {total,
    /// name, label, id list}, and total is always 0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static List<object[]> LoadRawEntries(bool secondary, Targets.PlayerProfile profile)
    {
      try
      {
        List<object[]> result = new List<object[]>();
        string text = TextResolver.ReadText(auL0yfkn8gU3eFM0Zjd.AppGlobals.AppDirectory + Support.StringTable.Get(289626), TextResolver.DefaultKey);
        XmlDocument document = new XmlDocument();
        // With the resolver set to null, no external DTDs or entities are fetched while parsing.
        document.XmlResolver = null;
        document.LoadXml(text);
        XmlElement root = (XmlElement)(document.GetElementsByTagName(Support.StringTable.Get(289652))[0]);
        XmlElement groups = (XmlElement)(root.GetElementsByTagName(Support.StringTable.Get(289670))[0]);
        foreach (XmlElement group in groups.ChildNodes)
        {
          string[] idParts = group.Attributes[0].Value.Split(new Char[] {','});
          double total = 0;
          string label = "";
          List<int> ids = new List<int>();
          foreach (string part in idParts)
          {
            // The label wraps each id in the same prefix and suffix, in the order listed.
            label = label + Support.StringTable.Get(289698) + part + Support.StringTable.Get(289716);
            ids.Add(Int32.Parse(part));
          }
          string name = group.Attributes[Support.StringTable.Get(289724)].Value;
          result.Add(new object[] {total, name, label, ids});
        }
        return result;
      }
      catch (Exception)
      {
      }
      // Any failure, including one non-numeric id, discards the rows already read and returns an
      // empty list.
      return new List<object[]>();
    }
    /// <summary>
    /// Like LoadRawEntries, but it keeps only qualifying groups and returns them with the most
    /// negative total first.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static List<object[]> LoadSortedEntries(bool secondary, Targets.PlayerProfile profile)
    {
      try
      {
        List<object[]> result = new List<object[]>();
        string text = TextResolver.ReadText(auL0yfkn8gU3eFM0Zjd.AppGlobals.AppDirectory + Support.StringTable.Get(289740), TextResolver.DefaultKey);
        XmlDocument document = new XmlDocument();
        document.XmlResolver = null;
        document.LoadXml(text);
        XmlElement root = (XmlElement)(document.GetElementsByTagName(Support.StringTable.Get(289766))[0]);
        XmlElement groups = (XmlElement)(root.GetElementsByTagName(Support.StringTable.Get(289784))[0]);
        foreach (XmlElement group in groups.ChildNodes)
        {
          string[] idParts = group.Attributes[0].Value.Split(new Char[] {','});
          bool valid = true;
          double total = 0;
          bool withinBounds = true;
          string label = "";
          List<int> ids = new List<int>();
          foreach (string part in idParts)
          {
            label = label + Support.StringTable.Get(289812) + part + Support.StringTable.Get(289830);
            ids.Add(Int32.Parse(part));
            // Each id calls LoadEntry, which loads the settings document again.
            LeakEntry entry = LoadEntry(Int32.Parse(part), secondary, profile);
            // A group qualifies only when every member exists and has a strictly negative value;
            // zero or a missing entry drops the whole group.
            if (entry == null || entry.Value >= 0)
            {
              valid = false;
              break;
            }
            foreach (XmlAttribute attribute in group.Attributes)
            {
              // Limit attributes start with a marker character that selects an upper or lower
              // limit, followed by the number. For example, an upper limit of 20 drops the group
              // when the selected bound is 25 and keeps it when the bound is 15.
              if (attribute.Name.Equals(Support.StringTable.Get(289838)) || attribute.Name.Equals(Support.StringTable.Get(289848)))
              {
                bool isUpper = attribute.Value.StartsWith(Support.StringTable.Get(289860));
                double limit = double.Parse(attribute.Value.Substring(1));
                double bound = attribute.Name.Equals(Support.StringTable.Get(289866)) ? entry.MinBound : entry.MaxBound;
                if ((isUpper && bound > limit) || (!isUpper && bound < limit))
                {
                  withinBounds = false;
                  break;
                }
              }
            }
            if (!withinBounds)
            {
              break;
            }
            // Because only negative values are added, the total of a kept group is negative.
            total += entry.Value;
          }
          if (valid && withinBounds)
          {
            if (label.EndsWith(Support.StringTable.Get(289876)))
            {
              // Removes the last two characters when the label ends with the separator that
              // follows the last id.
              label = label.Substring(0, label.Length - 2);
            }
            string name = group.Attributes[Support.StringTable.Get(289884)].Value;
            result.Add(new object[] {total, name, label, ids});
          }
        }
        // Selection sort, ascending by total. For example, totals -3.5, -1.2 and -7 come out as
        // -7, -3.5, -1.2.
        for (int i = 0; i < result.Count - 1; i++)
        {
          int smallest = i;
          for (int j = i + 1; j < result.Count; j++)
          {
            if ((double)result[j][0] < (double)result[smallest][0])
            {
              smallest = j;
            }
          }
          if (smallest != i)
          {
            object[] swap = result[smallest];
            result[smallest] = result[i];
            result[i] = swap;
          }
        }
        return result;
      }
      catch (Exception)
      {
      }
      return new List<object[]>();
    }
    /// <summary>
    /// Adds or replaces the node for entry.Id and saves the document. If the first attempt fails,
    /// the document is reset and the save is tried once more; a second failure is thrown to the
    /// caller.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SaveEntry(LeakEntry entry, bool secondary, Targets.PlayerProfile profile)
    {
      if (Support.StringTable.IsDisabled(1580)) return;
      for (int attempt = 1; attempt <= 2; attempt++)
      {
        try
        {
          if (profile != null)
          {
            // Creates the profile's element first, so GetProfileElement can find it.
            Storage.SettingsStore.EnsureProfile(profile);
          }
          XmlDocument document = Storage.SettingsStore.LoadDocument();
          XmlElement root;
          if (profile == null)
          {
            root = (XmlElement)(document.GetElementsByTagName(secondary ? Support.StringTable.Get(289908) : Support.StringTable.Get(289900))[0]);
          }
          else root = Storage.SettingsStore.GetProfileElement(document, profile);
          XmlElement list = (XmlElement)(root.GetElementsByTagName(Support.StringTable.Get(289922))[0]);
          XmlElement element = null;
          foreach (XmlNode node in list.ChildNodes)
          {
            // Matches on the text of the first attribute, the same attribute LoadEntry parses as
            // the id.
            if (node.Attributes[0].Value.Equals(entry.Id.ToString()))
            {
              element = (XmlElement)(node);
              break;
            }
          }
          // Read before anything is overwritten, so stored.Offset is the offset last saved; it
          // becomes the fifth field, or NaN when nothing could be loaded.
          LeakEntry stored = LoadEntry(entry.Id, secondary, profile);
          if (element == null)
          {
            element = document.CreateElement(Support.StringTable.Get(289936));
            XmlAttribute idAttribute = document.CreateAttribute(Support.StringTable.Get(289952));
            idAttribute.Value = entry.Id.ToString();
            element.Attributes.Append(idAttribute);
            XmlAttribute valuesAttribute = document.CreateAttribute(Support.StringTable.Get(289960));
            // Fields in the order LoadEntry and LoadItems split them: value, min, max, offset,
            // previous offset. For example, a stored offset of 1.5 and a new offset of 2 end in
            // ",2,1.5".
            valuesAttribute.Value = entry.Value.ToString(CultureInfo.InvariantCulture) + Support.StringTable.Get(289982) + entry.MinBound.ToString(CultureInfo.InvariantCulture) + Support.StringTable.Get(289988) + entry.MaxBound.ToString(CultureInfo.InvariantCulture) + Support.StringTable.Get(289994) + entry.Offset.ToString(CultureInfo.InvariantCulture) + Support.StringTable.Get(290000) + (stored == null ? Double.NaN : stored.Offset).ToString(CultureInfo.InvariantCulture);
            element.Attributes.Append(valuesAttribute);
            XmlAttribute priorityAttribute = document.CreateAttribute(Support.StringTable.Get(290006));
            priorityAttribute.Value = entry.Priority.ToString();
            element.Attributes.Append(priorityAttribute);
            list.AppendChild(element);
          }
          else
          {
            XmlAttribute valuesAttribute = element.Attributes[Support.StringTable.Get(290030)];
            valuesAttribute.Value = entry.Value.ToString(CultureInfo.InvariantCulture) + Support.StringTable.Get(290052) + entry.MinBound.ToString(CultureInfo.InvariantCulture) + Support.StringTable.Get(290058) + entry.MaxBound.ToString(CultureInfo.InvariantCulture) + Support.StringTable.Get(290064) + entry.Offset.ToString(CultureInfo.InvariantCulture) + Support.StringTable.Get(290070) + (stored == null ? Double.NaN : stored.Offset).ToString(CultureInfo.InvariantCulture);
            // On update, the priority attribute is overwritten together with the values.
            element.Attributes[Support.StringTable.Get(290076)].Value = entry.Priority.ToString();
          }
          Storage.SettingsStore.SaveDocument(document);
        }
        catch (Exception exception)
        {
          if (attempt == 2)
          {
            throw exception;
          }
          // Resets the document so the second attempt does not reuse the state that just failed.
          Storage.SettingsStore.ResetDocument();
          continue;
        }
        // Reached only after a successful save, which ends the retry loop.
        break;
      }
    }
  }
}
