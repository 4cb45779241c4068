/*
 * Reads and writes key=value lines in INI-style text files by parsing the whole file as text, and
 * creates a Version.ini file beside the running assembly. GetIni and SetIni both find the first
 * line whose trimmed text begins with the key name, wherever it is in the file. SetIni replaces
 * that line in place and rewrites the whole file. CreateVersionIni writes its lines with "\r\n"
 * endings, and the trimming in the other two methods strips the '\r' before a line is matched.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace ITC81DB
{
    public class IniFile
    {
        [DllImport("KERNEL32.DLL")]
        private static extern bool WritePrivateProfileString(string IpAppName, string IpKeyName, string IpString, string IpFileName);
        [DllImport("KERNEL32.DLL")]
        private static extern uint GetPrivateProfileInt(string IpAppName, string IpKeyName, int nDefault, string IpFileName);
        [DllImport("KERNEL32.DLL")]
        private static extern uint GetPrivateProfileString(string IpAppName, string IpKeyName, string IpDefault, StringBuilder IpReturnedString, int nSize, string IpFileName);

        /// <summary>
        /// Read Ini File
        /// </summary>
        public static string GetIni(string IpAppName, string IpKeyName, string IpDefault, string filePath)
        {
            // Returns the text after the last '=' on the first matching line. "Port=COM1" gives
            // "COM1", and "A=B=C" gives "C". The default is returned if the file is missing or
            // unreadable, or if no line starts with the key. The section name is not used to find
            // the key.
            string result = IpDefault;
            string[] splitIni;
            try
            {
                string buffer = "";
                StreamReader SIni = new StreamReader(filePath, Encoding.Default);
                using (SIni)
                {
                    buffer = SIni.ReadToEnd();
                    SIni.BaseStream.Position = 0;
                    // This whole-file Contains check only filters early. A key that appears only
                    // in the middle of a line passes the check, but no line starts with it, so the
                    // default is still returned.
                    if (buffer.Contains(IpKeyName))
                    {
                        string[] splitBuff = buffer.Split('\n');
                        for (int i = 0; i < splitBuff.Length; i++)
                        {
                            splitBuff[i] = splitBuff[i].Trim();
                        }
                        for (int i = 0; i < splitBuff.Length; i++)
                        {
                            if (splitBuff[i].StartsWith(IpKeyName))
                            {
                                splitIni = splitBuff[i].Split('=');
                                result = splitIni[splitIni.Length - 1];
                                break;
                            }
                        }
                        SIni.Close();
                    }
                }
                return result;
            }
            catch (Exception)
            {
                return IpDefault;
            }
        }

        /// <summary>
        /// Write the ini file
        /// </summary>
        public static bool SetIni(string IpAppName, string IpKeyName, string IpValue, string filePath)
        {
            // Returns true only when the key text appears somewhere in the file and the file was
            // rewritten. If the key occurs but no line starts with it, the file is still rewritten
            // unchanged and true is returned. It returns false if the key is absent or any step
            // throws.
            try
            {
                string buffer = "";
                using (StreamReader SIni = new StreamReader(filePath, Encoding.Default))
                {
                    buffer = SIni.ReadToEnd();
                    SIni.BaseStream.Position = 0;
                    if (buffer.Contains(IpKeyName))
                    {
                        int a;
                        int b;
                        // The raw copy keeps each line's original length, including a trailing
                        // '\r' and leading spaces, so character offsets into the buffer can be
                        // rebuilt. The trimmed copy is used only for matching.
                        string[] rawLines = buffer.Split('\n');
                        string[] splitBuff = buffer.Split('\n');
                        for (int i = 0; i < splitBuff.Length; i++)
                        {
                            splitBuff[i] = splitBuff[i].Trim();
                        }
                        for (int i = 0; i < splitBuff.Length; i++)
                        {
                            if (splitBuff[i].StartsWith(IpKeyName))
                            {
                                // Offset b is the sum of the earlier raw line lengths plus one for
                                // each '\n', plus the indent of the matching line. The removed
                                // length a is the trimmed length, so the '\r' stays in place. For
                                // "[S]\r\nKey=1\r\n", b = 4 + 1 = 5 and a = 5, which turns the
                                // text into "[S]\r\nKey=2\r\n".
                                a = splitBuff[i].Length;
                                b = 0;
                                for (int j = 0; j < i; j++)
                                {
                                    b += rawLines[j].Length + 1;
                                }
                                b += rawLines[i].Length - rawLines[i].TrimStart().Length;
                                buffer = buffer.Remove(b, a);
                                buffer = buffer.Insert(b, IpKeyName + "=" + IpValue);
                                break;
                            }
                        }
                        // The reader is closed before the delete so the file is no longer held
                        // open. Because the file has just been deleted, the append-mode writer
                        // creates a new file holding only the edited buffer.
                        SIni.Close();
                        File.Delete(filePath);
                        StreamWriter sw = new StreamWriter(filePath, true, Encoding.Default);
                        sw.Write(buffer);
                        sw.Close();
                        return true;
                    }
                    return false;
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// When version.ini doesn't exits, function will write Version.ini file in same path with EXE file.
        /// </summary>
        public static bool CreateVersionIni(string programName, string version, string releaseDate)
        {
            try
            {
                string filePath = "";
                // The path is the directory of the executing assembly followed by a separator and
                // "Version.ini".
                filePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + Path.DirectorySeparatorChar;
                filePath += "Version.ini";
                // An existing Version.ini is never overwritten, and the method still returns true
                // in that case. It returns false only if finding the path or writing the file
                // throws.
                if (!File.Exists(filePath))
                {
                    using (StreamWriter sw =
                        new StreamWriter(filePath, true, Encoding.Default))
                    {
                        sw.Write("[PROGRAMINFO]\r\n");
                        sw.Write("NAME=" + programName + "\r\n");
                        sw.Write("VERSION=" + version + "\r\n");
                        sw.Write("RELEASE=" + releaseDate + "\r\n");
                    }
                }
            }
            catch
            {
                return false;
            }

            return true;
        }
    }
}
