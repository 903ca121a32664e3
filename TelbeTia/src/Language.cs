/*
 * Keeps an in-memory table of interface strings keyed by name and fills it from .ini files in the
 * Language folder. LoadLanguage clears the table and reads key=value lines from the file named
 * after Update_app.language. SetLanguage instead loads every matching file through Load, which
 * reads numbered entries after a [words] header. Every loader goes through SetValue, so a later
 * line overwrites an earlier one and an empty value deletes the key. GetValue returns the stored
 * text, or the caller's default when the key is absent.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace TelbeTia
{
    public class Language
    {
        public static void SetLanguage()
        {
            Language myLanguage = new Language();

            DirectoryInfo dir = new DirectoryInfo(Environment.CurrentDirectory + @"\Language");
            if (dir.Exists)
            {
                foreach (var fi in dir.GetFiles())
                {
                    // Both tests are substring checks. The extension test ignores case and the
                    // language test does not, so several files can match and each is loaded in
                    // turn.
                    if ((fi.Name.ToLower().IndexOf(".ini") > -1) && (fi.Name.IndexOf(Update_app.language) > -1))
                        myLanguage.Load(fi.FullName);
                }
            }
            
        }

        /// <summary>
        /// Row i holds the key in column 0 and its text in column 1. Only rows below item_count are
        /// live, and the table starts with 100 rows and doubles when full.
        /// </summary>
        private static string[,] items = new string[100,2];
        private static int item_count = 0;
        public static void SetValue(string key, string value)
        {
            bool found = false;
            int found_index = 0;

            for(int i=0;i<item_count;i++)
            {
                if(key == items[i,0])
                {
                    found = true;
                    found_index = i;
                    break;
                }
            }

            if(found)
            {
                // An empty value deletes the key, so a line such as key= removes an earlier entry.
                // The rows are compacted in order: with A, B, C and B removed, C moves up to row
                // 1.
                if(value == string.Empty)
                {
                    // remove it
                    int new_count = 0;
                    for (int i = 0; i < item_count; i++)
                    {
                        if (key != items[i, 0])
                        {
                            items[new_count, 0] = items[i, 0];
                            items[new_count, 1] = items[i, 1];
                            new_count++;
                        }
                    }

                    item_count = new_count;
                }
                else
                {
                    // update the value
                    items[found_index, 1] = value;

                }
            }
            else
            {
                // add item
                if (item_count == items.GetLength(0))
                {
                    string[,] bigger = new string[item_count * 2, 2];
                    Array.Copy(items, bigger, items.Length);
                    items = bigger;
                }
                items[item_count, 0] = key;
                items[item_count, 1] = value;
                item_count++;
            }
        }

        public static string GetValue(string key, string default_result)
        {
            return GetValue(key, default_result, false);
        }

        /// <summary>
        /// Linear search in which the first live row with an equal key wins. With report set, a
        /// missing key also opens a message box before the default is returned.
        /// </summary>
        public static string GetValue(string key, string default_result, bool report)
        {
            for (int i = 0; i < item_count; i++)
            {
                if (key == items[i, 0])
                {
                    return items[i, 1];
                }
            }


            if (report)
                MessageBox.Show("Key missing:\r\n" + key);

            return default_result;
        }

        public static void LoadLanguage()
        {
            string path = Environment.CurrentDirectory + @"\language\" + Update_app.language + ".ini";
            
            // if the language file does not exist - use english the key as is ...
            if(!File.Exists(path))
                return;

            //reset cached language
            item_count = 0;
            load_from_lang_file(path);
        }

        private static void load_from_lang_file(string path)
        {
            System.IO.StreamReader sr = new System.IO.StreamReader(path);

            string line;
            while ((line = sr.ReadLine()) != null)
            {
                if (line.StartsWith("[") && line.EndsWith("]"))
                    continue;

                string[] splits = line.Split('=');

                // Only lines with exactly one '=' are taken, and quotes are stripped: "ok"="OK"
                // stores key ok with text OK.
                if(splits.Length == 2)
                {
                    string left = splits[0].Replace("\"", "");
                    string right = splits[1].Replace("\"", "");
                    Language.SetValue(left, right);
                }
            }

            sr.Close();
        }

        /// <summary>
        /// Skips lines up to the [words] header. Each later index=text line goes through
        /// Int32.Parse and back to a string, so 007=Open is stored under key 7.
        /// </summary>
        public void Load(String path)
        {
            using (System.IO.StreamReader sr = new System.IO.StreamReader(path))
            {
            string header;
            while ((header = sr.ReadLine()) != null && !header.Equals("[words]")) ;

            string line;
            while((line = sr.ReadLine()) != null)
            {
                string[] temp = line.Split('=');
                int index;
                if (temp.Length < 2 || !System.Int32.TryParse(temp[0], out index))
                    continue;
                Language.SetValue(System.Convert.ToString(index), temp[1]);
            }
            sr.Close();
            }
        }
    }
}
