/*
 * Reads and writes single key values in one INI file through the Windows profile-string functions,
 * using the path given at construction for every call.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;

namespace IniFiles
{
  internal class IniFile
  {
    public string FilePath;

    [DllImport("kernel32", EntryPoint = "WritePrivateProfileString")]
    private static extern long WritePrivateProfileString(string section, string key, string value, string filePath);

    [DllImport("kernel32", EntryPoint = "GetPrivateProfileString")]
    private static extern int GetPrivateProfileString(
      string section,
      string key,
      string defaultValue,
      StringBuilder retVal,
      int size,
      string filePath);

    [MethodImpl(MethodImplOptions.NoInlining)]
    public IniFile(string path)
    {
      this.FilePath = path;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void WriteValue(string section, string key, string value)
    {
      // Writes or replaces the key's value under the section, creating the file, section or key as
      // needed.
      IniFile.WritePrivateProfileString(section, key, value, this.FilePath);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public string ReadValue(string section, string key)
    {
      // The value is read into a 255-character buffer, so longer values come back cut short. A
      // missing key or section gives the "" default.
      StringBuilder retVal = new StringBuilder(255);
      IniFile.GetPrivateProfileString(section, key, "", retVal, retVal.Capacity, this.FilePath);
      return retVal.ToString();
    }
  }
}
