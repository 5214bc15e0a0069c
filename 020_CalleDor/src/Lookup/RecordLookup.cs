/*
 * Holds one lookup record's label, source, weight, score, rank and threshold, plus a static helper
 * that fetches a single value from PostgreSQL by key. QueryValue places the escaped key between
 * two string-table fragments, reads at most the first row and closes the reader and connection
 * before returning.
 */
using Bootstrap;
using PeriodSelection.Data;
using StringTable;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using System.Data.SqlClient;
using Microsoft.Win32;
using Npgsql;
using Lookup;
using System.Runtime.CompilerServices;

namespace Lookup
{
internal partial class RecordLookup
{
    /// <summary>
    /// Thirteen keys are resolved from the string table once, when the class is first used.
    /// </summary>
    public static string[] LookupKeys = new string[13] { StringTable.StringTable.Get(410392), 
        StringTable.StringTable.Get(410398), StringTable.StringTable.Get(410404), StringTable.StringTable.Get(410410), 
        StringTable.StringTable.Get(410416), StringTable.StringTable.Get(410422), StringTable.StringTable.Get(410428), 
        StringTable.StringTable.Get(410434), StringTable.StringTable.Get(410440), StringTable.StringTable.Get(410446), 
        StringTable.StringTable.Get(410452), StringTable.StringTable.Get(410458), StringTable.StringTable.Get(410464)
    };
    public string Label;
    public string Source;
    public double Weight;
    public double Score;
    public int Rank;
    public double Threshold;
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    public RecordLookup(string c)
    {
        
        Source = c;
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    public RecordLookup()
    {
    
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string QueryValue(string c)
    {
        PostgresDatabase ab = new PostgresDatabase();
        // Each single quote is doubled so the key stays inside its quoted literal; a null key
        // passes through and concatenates as empty text.
        string safeValue = c == null ? c : c.Replace("'", "''");
        string CommandStr = StringTable.StringTable.Get(410244) + safeValue + StringTable.StringTable.Get(410360);
        NpgsqlDataReader m = ab.OpenReader(CommandStr);
        string w = null;

        // With no rows, w stays null and the method returns null.
        if (m.Read())
        {
            w = m[StringTable.StringTable.Get(410366)].ToString();
        }
        // The reader is closed before the connection, on both the found and not-found paths.
        m.Close();
        ab.CloseConnection();
        return w;
    }
}
}
