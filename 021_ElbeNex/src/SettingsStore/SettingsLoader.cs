/*
 * Reads DES-encrypted XML files from the application directory, turns them into SeriesData objects
 * held in a Hashtable keyed by entry name, and can write text back in the same encrypted form.
 * LoadSettings first asks ReadSettingLines for the entry names, then pulls each field of each
 * entry through ReadXmlValue and parses it while the thread culture is temporarily replaced.
 * GetSettings keeps the first loaded table in the static SettingsCache and returns it on later
 * calls. EncryptionKey, set once by the static constructor, is the key used for writing and for
 * loading, and most failures end in null, an empty string or a skipped entry rather than an
 * exception.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Xml;

using Activation2;
using ElbeNex;
using Mail;

namespace SettingsStore
{
    using Strings = global::StringTable.StringTable;
    /// <summary>
    /// Holds only static members, so the cache and key below are shared by every caller in the
    /// process.
    /// </summary>
    internal class SettingsLoader
    {
        /// <summary>
        /// Serves as both the DES key and the IV, converted with ASCII. DES needs exactly 8 bytes
        /// for each, so the string must encode to 8 ASCII bytes. Otherwise assigning Key throws:
        /// DecryptFile then returns null and EncryptToFile writes nothing.
        /// </summary>
        public static string EncryptionKey;

        /// <summary>
        /// Null until the first GetSettings call, which fills it. After that the same table object
        /// is returned; setting it back to null makes the next GetSettings call reload from disk.
        /// </summary>
        internal static Hashtable SettingsCache;

        internal static Hashtable SecondaryCache;

        [MethodImpl(MethodImplOptions.NoInlining)]
        static SettingsLoader()
        {
            // The static constructor runs before any member of the class is used, so EncryptionKey
            // is already set when LoadSettings, ReadSettingLines or EncryptToFile read it.
            SettingsLoader.EncryptionKey = Strings.GetString(538278);
        }

        /// <summary>
        /// Opens the file read-only, decrypts it with DES using the provider's default CBC mode and
        /// PKCS7 padding, and returns the whole plaintext decoded by StreamReader. Any failure
        /// returns null instead of throwing: a missing file, a key of the wrong length, or a
        /// padding error from a wrong key or a truncated file. Both callers pass the result
        /// straight to XmlDocument.LoadXml, so a null surfaces as an exception there.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string DecryptFile(string filePath, string key)
        {
            FileStream fileStream = null;
            try
            {
                fileStream = new FileStream(filePath, FileMode.Open, FileAccess.Read);

                using (DESCryptoServiceProvider des = new DESCryptoServiceProvider())
                {
                    // The key string must be the one EncryptToFile used. Key and IV come from the
                    // same bytes, so one 8-character string fixes both.
                    des.Key = Encoding.ASCII.GetBytes(key);
                    des.IV = Encoding.ASCII.GetBytes(key);

                    using (ICryptoTransform icryptoTransform = des.CreateDecryptor())
                    using (CryptoStream cryptoStream = new CryptoStream(fileStream, icryptoTransform, CryptoStreamMode.Read))
                    using (StreamReader streamReader = new StreamReader(cryptoStream))
                    {
                        // Returning inside the using blocks still disposes the reader, the
                        // CryptoStream and the transform before the value reaches the caller.
                        return streamReader.ReadToEnd();
                    }
                }
            }
            catch (Exception)
            {
                return null;
            }
            finally
            {
                // The CryptoStream normally closes the file already when it is disposed. Disposing
                // a stream a second time has no effect, so this mainly covers failures before the
                // CryptoStream exists.
                fileStream?.Dispose();
            }
        }

        /// <summary>
        /// Encrypts content with EncryptionKey, not a caller-supplied key, so the file can be read
        /// back with DecryptFile(path, EncryptionKey). The data goes to a ".tmp" sibling first and
        /// replaces the target only after the encrypted bytes are complete. Every exception is
        /// swallowed, so a failed write leaves the existing target untouched and gives the caller
        /// no signal.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void EncryptToFile(string filePath, string content)
        {
            FileStream fileStream = null;
            string key = SettingsLoader.EncryptionKey;
            // For example, "data.bin" is written first as "data.bin.tmp".
            string tempPath = filePath + ".tmp";
            try
            {
                fileStream = new FileStream(tempPath, FileMode.Create, FileAccess.Write);

                using (DESCryptoServiceProvider des = new DESCryptoServiceProvider())
                {
                    des.Key = Encoding.ASCII.GetBytes(key);
                    des.IV = Encoding.ASCII.GetBytes(key);

                    using (ICryptoTransform icryptoTransform = des.CreateEncryptor())
                    {
                        CryptoStream cryptoStream = new CryptoStream(fileStream, icryptoTransform, CryptoStreamMode.Write);
                        // A UTF8Encoding built with no arguments emits no byte-order mark.
                        // DecryptFile's StreamReader reads the bytes as UTF-8 by default, so the
                        // text round-trips.
                        UTF8Encoding utf8Encoding = new UTF8Encoding();
                        byte[] bytes = utf8Encoding.GetBytes(content);
                        byte[] array = bytes;
                        foreach (byte value in array)
                        {
                            cryptoStream.WriteByte(value);
                        }
                        cryptoStream.Flush();
                        // FlushFinalBlock pads and writes the last 8-byte block. Without it the
                        // file would end mid-block and decryption would fail on padding, making
                        // DecryptFile return null.
                        cryptoStream.FlushFinalBlock();
                    }
                }
                fileStream.Flush();
                // The temp file must be closed before File.Copy reads it. Setting the variable to
                // null stops the finally block from flushing and closing it a second time.
                fileStream.Close();
                fileStream = null;
                // Copy with overwrite set to true replaces an existing target, which File.Move
                // without an overwrite option refuses. The temp file is deleted only after the
                // copy succeeds.
                File.Copy(tempPath, filePath, true);
                File.Delete(tempPath);
            }
            catch (Exception)
            {
            }
            finally
            {
                // Only reached with a live stream when an exception occurred before the Close
                // above. Closing it releases the handle on the temp file.
                if (fileStream != null)
                {
                    fileStream.Flush();
                    fileStream.Close();
                }
            }
        }

        /// <summary>
        /// Returns the trimmed text between startMarker and the next endMarker after it. When
        /// fromLast is true the last occurrence of startMarker is used, otherwise the first. The
        /// end marker is always searched forward from that point. Example with "a[x]b[y]c", "[" and
        /// "]": fromLast false starts at 2, finds "]" at 3, and gives "x". fromLast true starts at
        /// 6, finds "]" at 7, and gives "y". An absent startMarker returns "". So does a missing
        /// endMarker, because IndexOf gives -1, the negative length makes Substring throw, and the
        /// catch returns "".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ExtractBetween(string text, string startMarker, string endMarker, bool fromLast)
        {
            try
            {
                if (fromLast)
                {
                    if (!text.Contains(startMarker))
                    {
                        return "";
                    }
                    // The local named length actually holds an end index. The Substring length is
                    // computed from it as length - num.
                    int num = text.LastIndexOf(startMarker) + startMarker.Length;
                    int length;
                    if (endMarker == "")
                    {
                        // With an empty endMarker the end index is the text length, so everything
                        // after the start marker is returned.
                        length = text.Length;
                    }
                    else
                    {
                        length = text.IndexOf(endMarker, num);
                    }
                    return text.Substring(num, length - num).Trim();
                }
                else
                {
                    if (!text.Contains(startMarker))
                    {
                        return "";
                    }
                    int num = text.IndexOf(startMarker) + startMarker.Length;
                    int length;
                    if (endMarker == "")
                    {
                        length = text.Length;
                    }
                    else
                    {
                        length = text.IndexOf(endMarker, num);
                    }
                    return text.Substring(num, length - num).Trim();
                }
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Loads the non-alternate format only, and only once. LoadSettings never returns null, so
        /// an empty table from a failed load is also cached and is not retried until SettingsCache
        /// is cleared.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Hashtable GetSettings()
        {
            if (SettingsLoader.SettingsCache == null)
            {
                SettingsLoader.SettingsCache = SettingsLoader.LoadSettings(false);
            }
            return SettingsLoader.SettingsCache;
        }

        /// <summary>
        /// Builds one SeriesData per entry name and returns them keyed by name. Failures are
        /// contained at three levels. A failure before the loop is logged and yields an empty
        /// table. An exception while parsing one entry skips that entry only. An exception in the
        /// paired-series section keeps the entry with whatever series were filled before it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Hashtable LoadSettings(bool alternateFormat)
        {
            Hashtable hashtable = new Hashtable();
            CultureInfo currentCulture = Thread.CurrentThread.CurrentCulture;
            // double.Parse below uses the thread culture, so numbers are read by the culture set
            // here, not the caller's. The finally block restores the original culture even when an
            // exception is caught.
            Thread.CurrentThread.CurrentCulture = Utilities.Formatting.CreateUsCulture();
            try
            {
                XmlDocument xmlDocument = new XmlDocument();
                // The file name is chosen by alternateFormat. A null result from DecryptFile or
                // malformed XML throws in LoadXml and lands in the outer catch.
                string text = SettingsLoader.DecryptFile(AppState.AppDirectory + Strings.GetString(536982) + (alternateFormat ? Strings.GetString(537012) : Strings.GetString(536988)), SettingsLoader.EncryptionKey);
                xmlDocument.LoadXml(text);
                // includeAll false makes ReadSettingLines drop the first three names. An exception
                // from it, such as fewer than three names, also reaches the outer catch.
                List<string> list = new List<string>(SettingsLoader.ReadSettingLines(alternateFormat, false));
                int num = 0;
                // In the alternate format each name expands into six entries, name + separator +
                // suffix, grouped by name. Two names A and B give twelve entries: A with each of
                // the six suffixes, then B with each.
                if (alternateFormat)
                {
                    List<string> list2 = new List<string>();
                    string[] array = new string[]
                    {
                        Strings.GetString(537042),
                        Strings.GetString(537068),
                        Strings.GetString(537090),
                        Strings.GetString(537104),
                        Strings.GetString(537120),
                        Strings.GetString(537136)
                    };
                    using (List<string>.Enumerator enumerator = list.GetEnumerator())
                    {
                        while (enumerator.MoveNext())
                        {
                            string text2 = enumerator.Current;
                            string[] array2 = array;
                            int j = 0;
                            while (j < array2.Length)
                            {
                                string suffix = array2[j];
                                list2.Add(text2 + Strings.GetString(537152) + suffix);
                                j++;
                            }
                        }
                    }
                    list = list2;
                }
                // Consumes the list from the front. Each entry has its own try, so one bad entry
                // does not stop the rest.
                while (list.Count > 0)
                {
                    try
                    {
                        string text2 = list[0];
                        list.RemoveAt(0);
                        SeriesData seriesData = new SeriesData();
                        string key;
                        string key2;
                        seriesData.SymbolName = SettingsLoader.ReadXmlValue(xmlDocument, text2, Strings.GetString(537162));
                        seriesData.CurrencyCode = SettingsLoader.ReadXmlValue(xmlDocument, text2, Strings.GetString(537222));
                        // These fields are required. ReadXmlValue returns "" for a missing node or
                        // attribute, double.Parse("") throws, and the whole entry is skipped.
                        seriesData.PrimaryBaseline = double.Parse(SettingsLoader.ReadXmlValue(xmlDocument, text2, Strings.GetString(537280)));
                        seriesData.SecondaryBaseline = double.Parse(SettingsLoader.ReadXmlValue(xmlDocument, text2, Strings.GetString(537302)));
                        seriesData.PrimaryThreshold = double.Parse(SettingsLoader.ReadXmlValue(xmlDocument, text2, Strings.GetString(537322)));
                        seriesData.SecondaryThreshold = double.Parse(SettingsLoader.ReadXmlValue(xmlDocument, text2, Strings.GetString(537344)));
                        string closeText = SettingsLoader.ReadXmlValue(xmlDocument, text2, Strings.GetString(537364));
                        // Optional fields fall back to a value read earlier. If this one is absent
                        // and PrimaryBaseline is 100, ClosePrice becomes 100. The fallback fields
                        // must therefore be assigned before these lines.
                        seriesData.ClosePrice = closeText.Equals("") ? seriesData.PrimaryBaseline : double.Parse(closeText);
                        string volumeText = SettingsLoader.ReadXmlValue(xmlDocument, text2, Strings.GetString(537386));
                        seriesData.VolumeWeight = volumeText.Equals("") ? seriesData.SecondaryBaseline : double.Parse(volumeText);
                        string meanText = SettingsLoader.ReadXmlValue(xmlDocument, text2, Strings.GetString(537406));
                        seriesData.MeanValue = meanText.Equals("") ? seriesData.PrimaryThreshold : double.Parse(meanText);
                        string varianceText = SettingsLoader.ReadXmlValue(xmlDocument, text2, Strings.GetString(537428));
                        seriesData.VarianceValue = varianceText.Equals("") ? seriesData.SecondaryThreshold : double.Parse(varianceText);
                        // Required like the baseline and threshold fields above. A missing or
                        // non-numeric value drops the entry.
                        seriesData.StdDeviation = double.Parse(SettingsLoader.ReadXmlValue(xmlDocument, text2, Strings.GetString(537448)));
                        seriesData.MinimumBound = double.Parse(SettingsLoader.ReadXmlValue(xmlDocument, text2, Strings.GetString(537470)));
                        seriesData.MaximumBound = double.Parse(SettingsLoader.ReadXmlValue(xmlDocument, text2, Strings.GetString(537490)));
                        seriesData.SmoothingFactor = double.Parse(SettingsLoader.ReadXmlValue(xmlDocument, text2, Strings.GetString(537512)));
                        seriesData.DecayRate = double.Parse(SettingsLoader.ReadXmlValue(xmlDocument, text2, Strings.GetString(537532)));
                        seriesData.ScaleFactor = double.Parse(SettingsLoader.ReadXmlValue(xmlDocument, text2, Strings.GetString(537550)));
                        seriesData.OffsetValue = double.Parse(SettingsLoader.ReadXmlValue(xmlDocument, text2, Strings.GetString(537568)));
                        seriesData.RiskLimit = double.Parse(SettingsLoader.ReadXmlValue(xmlDocument, text2, Strings.GetString(537586)));
                        seriesData.TitleText = SettingsLoader.ReadXmlValue(xmlDocument, text2, Strings.GetString(537604));
                        seriesData.LabelFormat = SettingsLoader.ReadXmlValue(xmlDocument, text2, Strings.GetString(537630));
                        seriesData.NoteText = SettingsLoader.ReadXmlValue(xmlDocument, text2, Strings.GetString(537668)).Replace(Strings.GetString(537704), Strings.GetString(537710));
                        seriesData.ExportPath = SettingsLoader.ReadXmlValue(xmlDocument, text2, Strings.GetString(537720));
                        seriesData.ReportHeader = SettingsLoader.ReadXmlValue(xmlDocument, text2, Strings.GetString(537744));
                        seriesData.FooterText = SettingsLoader.ReadXmlValue(xmlDocument, text2, Strings.GetString(537780)).Replace(Strings.GetString(537814), Strings.GetString(537820));
                        // A comma-separated list of integers. Items that fail int.TryParse are
                        // ignored, and repeated values are added once, in first-seen order.
                        // "3,x,5,3" gives [3, 5]. An empty attribute splits into one empty item,
                        // which is ignored, so the list stays empty.
                        string value = SettingsLoader.ReadXmlValue(xmlDocument, text2, Strings.GetString(537830));
                        string[] array3 = value.Split(new char[]
                        {
                            ','
                        });
                        string[] array4 = array3;
                        for (int k = 0; k < array4.Length; k++)
                        {
                            string str = array4[k];
                            int num4 = 0;
                            if (int.TryParse(str, out num4))
                            {
                                if (!seriesData.PeakIndices.Contains(num4))
                                {
                                    seriesData.PeakIndices.Add(num4);
                                }
                            }
                        }
                        // Same rules as the peak list, applied to TroughIndices.
                        string value2 = SettingsLoader.ReadXmlValue(xmlDocument, text2, Strings.GetString(537858));
                        string[] array5 = value2.Split(new char[]
                        {
                            ','
                        });
                        string[] array6 = array5;
                        for (int k = 0; k < array6.Length; k++)
                        {
                            string str2 = array6[k];
                            int num5 = 0;
                            if (int.TryParse(str2, out num5))
                            {
                                if (!seriesData.TroughIndices.Contains(num5))
                                {
                                    seriesData.TroughIndices.Add(num5);
                                }
                            }
                        }
                        // Each of the six values below uses the layout "v1,v2,...~a_b,c_d,...".
                        // The part before the first '~' becomes a list of doubles, and each comma
                        // item after it becomes a two-element array split on '_'.
                        // "1.5,2~0_10,1_12" adds 1.5 and 2 to the scalar list, and [0,10] and
                        // [1,12] to the pair list. A value without '~', with an empty half, or
                        // with a pair lacking '_' throws. That skips the rest of this block,
                        // including later series, and leaves partly filled lists in place.
                        try
                        {
                            key = SettingsLoader.ReadXmlValue(xmlDocument, text2, Strings.GetString(537884));
                            if (key != null && key != "")
                            {
                                string value3 = key.Substring(0, key.IndexOf('~')).Trim();
                                array4 = value3.Split(new char[]
                                {
                                    ','
                                });
                                int k = 0;
                                while (k < array4.Length)
                                {
                                    key2 = array4[k];
                                    seriesData.RawValues.Add(double.Parse(key2));
                                    k++;
                                }
                                string value4 = key.Substring(key.IndexOf('~') + 1).Trim();
                                array6 = value4.Split(new char[]
                                {
                                    ','
                                });
                                k = 0;
                                while (k < array6.Length)
                                {
                                    key2 = array6[k];
                                    List<double[]> series = seriesData.PrimaryVectorSeries;
                                    double[] array7 = new double[2];
                                    array7[0] = double.Parse(key2.Split(new char[]
                                    {
                                        '_'
                                    })[0]);
                                    array7[1] = double.Parse(key2.Split(new char[]
                                    {
                                        '_'
                                    })[1]);
                                    series.Add(array7);
                                    k++;
                                }
                            }
                            // The next five blocks repeat the same layout, each filling its own
                            // scalar list and pair list. Their order matters, because an exception
                            // in one skips every later one.
                            key = SettingsLoader.ReadXmlValue(xmlDocument, text2, Strings.GetString(537910));
                            if (key != null && key != "")
                            {
                                string value5 = key.Substring(0, key.IndexOf('~')).Trim();
                                array4 = value5.Split(new char[]
                                {
                                    ','
                                });
                                int k = 0;
                                while (k < array4.Length)
                                {
                                    key2 = array4[k];
                                    seriesData.AlternateRawValues.Add(double.Parse(key2));
                                    k++;
                                }
                                string value6 = key.Substring(key.IndexOf('~') + 1).Trim();
                                array6 = value6.Split(new char[]
                                {
                                    ','
                                });
                                k = 0;
                                while (k < array6.Length)
                                {
                                    key2 = array6[k];
                                    List<double[]> series = seriesData.SecondaryVectorSeries;
                                    double[] array8 = new double[2];
                                    array8[0] = double.Parse(key2.Split(new char[]
                                    {
                                        '_'
                                    })[0]);
                                    array8[1] = double.Parse(key2.Split(new char[]
                                    {
                                        '_'
                                    })[1]);
                                    series.Add(array8);
                                    k++;
                                }
                            }
                            key = SettingsLoader.ReadXmlValue(xmlDocument, text2, Strings.GetString(537936));
                            if (key != null && key != "")
                            {
                                string value7 = key.Substring(0, key.IndexOf('~')).Trim();
                                array4 = value7.Split(new char[]
                                {
                                    ','
                                });
                                int k = 0;
                                while (k < array4.Length)
                                {
                                    key2 = array4[k];
                                    seriesData.SmoothedValues.Add(double.Parse(key2));
                                    k++;
                                }
                                string value8 = key.Substring(key.IndexOf('~') + 1).Trim();
                                array6 = value8.Split(new char[]
                                {
                                    ','
                                });
                                k = 0;
                                while (k < array6.Length)
                                {
                                    key2 = array6[k];
                                    List<double[]> series = seriesData.PrimaryUpperBands;
                                    double[] array9 = new double[2];
                                    array9[0] = double.Parse(key2.Split(new char[]
                                    {
                                        '_'
                                    })[0]);
                                    array9[1] = double.Parse(key2.Split(new char[]
                                    {
                                        '_'
                                    })[1]);
                                    series.Add(array9);
                                    k++;
                                }
                            }
                            key = SettingsLoader.ReadXmlValue(xmlDocument, text2, Strings.GetString(537954));
                            if (key != null && key != "")
                            {
                                string value9 = key.Substring(0, key.IndexOf('~')).Trim();
                                array4 = value9.Split(new char[]
                                {
                                    ','
                                });
                                int k = 0;
                                while (k < array4.Length)
                                {
                                    key2 = array4[k];
                                    seriesData.AlternateSmoothedValues.Add(double.Parse(key2));
                                    k++;
                                }
                                string value10 = key.Substring(key.IndexOf('~') + 1).Trim();
                                array6 = value10.Split(new char[]
                                {
                                    ','
                                });
                                k = 0;
                                while (k < array6.Length)
                                {
                                    key2 = array6[k];
                                    List<double[]> series = seriesData.PrimaryLowerBands;
                                    double[] array10 = new double[2];
                                    array10[0] = double.Parse(key2.Split(new char[]
                                    {
                                        '_'
                                    })[0]);
                                    array10[1] = double.Parse(key2.Split(new char[]
                                    {
                                        '_'
                                    })[1]);
                                    series.Add(array10);
                                    k++;
                                }
                            }
                            key = SettingsLoader.ReadXmlValue(xmlDocument, text2, Strings.GetString(537972));
                            if (key != null && key != "")
                            {
                                string value11 = key.Substring(0, key.IndexOf('~')).Trim();
                                array4 = value11.Split(new char[]
                                {
                                    ','
                                });
                                int k = 0;
                                while (k < array4.Length)
                                {
                                    key2 = array4[k];
                                    seriesData.NormalizedValues.Add(double.Parse(key2));
                                    k++;
                                }
                                string value12 = key.Substring(key.IndexOf('~') + 1).Trim();
                                array6 = value12.Split(new char[]
                                {
                                    ','
                                });
                                k = 0;
                                while (k < array6.Length)
                                {
                                    key2 = array6[k];
                                    List<double[]> series = seriesData.ReservedVectorSeries;
                                    double[] array11 = new double[2];
                                    array11[0] = double.Parse(key2.Split(new char[]
                                    {
                                        '_'
                                    })[0]);
                                    array11[1] = double.Parse(key2.Split(new char[]
                                    {
                                        '_'
                                    })[1]);
                                    series.Add(array11);
                                    k++;
                                }
                            }
                            key = SettingsLoader.ReadXmlValue(xmlDocument, text2, Strings.GetString(537990));
                            if (key != null && key != "")
                            {
                                string value13 = key.Substring(0, key.IndexOf('~')).Trim();
                                array4 = value13.Split(new char[]
                                {
                                    ','
                                });
                                int k = 0;
                                while (k < array4.Length)
                                {
                                    key2 = array4[k];
                                    seriesData.AlternateNormalizedValues.Add(double.Parse(key2));
                                    k++;
                                }
                                string value14 = key.Substring(key.IndexOf('~') + 1).Trim();
                                array6 = value14.Split(new char[]
                                {
                                    ','
                                });
                                k = 0;
                                while (k < array6.Length)
                                {
                                    key2 = array6[k];
                                    List<double[]> series = seriesData.AlternateBands;
                                    double[] array12 = new double[2];
                                    array12[0] = double.Parse(key2.Split(new char[]
                                    {
                                        '_'
                                    })[0]);
                                    array12[1] = double.Parse(key2.Split(new char[]
                                    {
                                        '_'
                                    })[1]);
                                    series.Add(array12);
                                    k++;
                                }
                            }
                        }
                        catch (Exception)
                        {
                        }
                        // The stored name is the full expanded name in the alternate format, and
                        // the same string is the Hashtable key.
                        seriesData.ModelName = text2;
                        // The post-increment gives 0, 1, 2 and so on in load order. It happens
                        // before Add, so a duplicate name uses up a number and then throws in
                        // Hashtable.Add. The entry stored first wins. For names A, B, A: A gets 0,
                        // B gets 1, and the second A takes 2 but is not stored.
                        seriesData.SampleCount = num++;
                        hashtable.Add(text2, seriesData);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            catch (Exception exception2)
            {
                // All per-entry errors are caught inside the loop, so this handler only runs for
                // failures before the loop starts. The returned table is then empty.
                Logger.LogMessage(exception2.ToString());
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = currentCulture;
            }
            return hashtable;
        }

        /// <summary>
        /// Decrypts its own file and reads one comma-separated attribute as the list of entry
        /// names. With includeAll false the first three items are dropped: "a,b,c,d,e" gives
        /// ["d","e"], and exactly three items give an empty array. With fewer than three items
        /// GetRange gets a negative count and throws. Decryption or XML errors are not caught here
        /// either, so all of these reach the caller. Items are not trimmed, so "a, b" yields " b".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string[] ReadSettingLines(bool alternateFormat, bool includeAll)
        {
            XmlDocument xmlDocument = new XmlDocument();
            string text = SettingsLoader.DecryptFile(AppState.AppDirectory + Strings.GetString(538008) + (alternateFormat ? Strings.GetString(538038) : Strings.GetString(538014)), SettingsLoader.EncryptionKey);
            xmlDocument.LoadXml(text);
            string text2 = SettingsLoader.ReadXmlValue(xmlDocument, Strings.GetString(538068), Strings.GetString(538086));
            string[] array = text2.Split(new char[]
            {
                ','
            });
            bool flag = !includeAll;
            string[] result;
            if (flag)
            {
                // GetRange(3, Length - 3) copies the tail starting at the fourth item.
                result = new List<string>(array).GetRange(3, array.Length - 3).ToArray();
            }
            else
            {
                result = array;
            }
            return result;
        }

        /// <summary>
        /// Formats name and field into an XPath expression from the string table, takes the first
        /// matching node under the document element, and returns one attribute of it.
        /// SelectSingleNode returns only the first match, so later duplicates are ignored. A
        /// missing node or a missing attribute both return "", never null. That is why callers test
        /// for "" and why double.Parse on a missing required field throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ReadXmlValue(XmlDocument document, string name, string field)
        {
            string result;
            string xpath = string.Format(Strings.GetString(538102), name, field);
            XmlNode xmlNode = document.DocumentElement.SelectSingleNode(xpath);
            if (xmlNode == null)
            {
                result = "";
            }
            else
            {
                XmlAttribute xmlAttribute = xmlNode.Attributes[Strings.GetString(538264)];
                if (xmlAttribute == null)
                {
                    result = "";
                }
                else
                {
                    result = xmlAttribute.Value;
                }
            }
            return result;
        }
    }
}
