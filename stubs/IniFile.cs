// Stand-in for the outside Ini.IniFile class, which wraps the Windows INI API
// (GetPrivateProfileString, WritePrivateProfileString, GetPrivateProfileSection). That API is
// not here, so the reading and writing are handed on to the ini-parser-netstandard package.
using System.IO;
using System.Linq;
using System.Text;
using IniParser;
using IniParser.Model;

namespace Ini
{
    public class IniFile
    {
        private readonly string path;
        private static readonly Encoding FileEncoding = new UTF8Encoding(false);
        private readonly FileIniDataParser parser = new FileIniDataParser();

        public IniFile(string INIPath)
        {
            path = INIPath;
        }

        // Writes one value, creating the file and the section when needed. A null value removes
        // the key, as the Windows API does.
        public void IniWriteValue(string Section, string Key, string Value)
        {
            IniData data = Read();
            if (Value == null)
            {
                data[Section].RemoveKey(Key);
            }
            else
            {
                data[Section][Key] = Value;
            }
            parser.WriteFile(path, data, FileEncoding);
        }

        // "" when the file, the section or the key is absent.
        public string IniReadValue(string Section, string Key)
        {
            return Read()[Section][Key] ?? "";
        }

        // Every entry of the section as "key=value"; an empty array when the file or the section
        // is absent.
        public string[] ReadSection(string Section)
        {
            IniData data = Read();
            if (!data.Sections.ContainsSection(Section))
            {
                return new string[0];
            }
            return data[Section].Select(k => k.KeyName + "=" + k.Value).ToArray();
        }

        private IniData Read()
        {
            return File.Exists(path) ? parser.ReadFile(path, FileEncoding) : new IniData();
        }
    }
}
