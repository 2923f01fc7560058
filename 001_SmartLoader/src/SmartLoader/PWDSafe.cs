/*
 * Stores a login name and an encrypted password for each server in a list, keyed by the server
 * name lower-cased and trimmed. Write adds or replaces a server's entry, and GetPWD decrypts with
 * the class key. GetData and SetData hand out or swap the whole list.
 */
using System;
using System.Collections.Generic;
using WWS.Common;

namespace SmartLoader
{
    public class SafeEntry
    {
        public string servername;
        public string login;
        public string encryptedPWD;
    }

    public class PWDSafe
    {

        private List<SafeEntry> data = new List<SafeEntry>();
        private String Key = "PWD-SAFE-KEY-PLACEHOLDER";

        public PWDSafe()
        {
           
        }

        /// <summary>
        /// Makes "Host " and "host" find the same entry. A null name throws here.
        /// </summary>
        private string Clean(string dirty)
        {
            return dirty.ToLower().Trim();
        }

        /// <summary>
        /// Returns the first entry with this server name. When a login is given and that entry's
        /// login differs, it returns null without checking later entries.
        /// </summary>
        private SafeEntry GetEntry(string servername, string login = null)
        {
            foreach(var e in data)
            {
                if (e.servername.Equals(servername))
                {
                    if (login != null)
                        if (!e.login.Equals(login))
                        {
                            return null;
                        }
                    return e;
                }
            }
            return null;
        }

        /// <summary>
        /// Appends without checking for duplicates. GetEntry only ever finds the first entry for a
        /// server name.
        /// </summary>
        public void AddEntry(SafeEntry entry)
        {
            data.Add(entry);
        }

        /// <summary>
        /// Replaces every entry with the same server name. With ignoreLogin false, only entries
        /// whose login also matches are replaced.
        /// </summary>
        private void UpdateEntry(SafeEntry entry, bool ignoreLogin = true)
        {
            for(int i = 0; i < data.Count;i++)
            {
                if (data[i].servername.Equals(entry.servername))
                {
                    if ((ignoreLogin) || (data[i].login.Equals(entry.login)))
                    {
                        data[i] = entry;
                    }
                }
            }
        }

        public void Write(string Servername, string Login, string Pwd)
        {
            // A null or empty password is stored unencrypted as an empty string, and GetPWD
            // returns it as an empty string.
            string encPwd = "";
            if (!string.IsNullOrEmpty(Pwd))
            {
                encPwd = StringCipher.Encrypt(Pwd, Key);
            }
            string SN = Clean(Servername);
            SafeEntry newEntry = new SafeEntry()
            {
                servername = SN,
                login = Clean(Login),
                encryptedPWD = encPwd

            };
            // Matching is on server name only, so writing a new login for a known server replaces
            // both the old login and its password.
            if (GetEntry(SN) != null)
            {
                UpdateEntry(newEntry,true);
            }
            else
            {
                AddEntry(newEntry);
            }
        }

        public string GetLogin(string servername)
        {
            var sn = Clean(servername);
            var entry = GetEntry(sn,null);
            if (entry != null)
            {
                return entry.login;
            }
            return null;
        }

        public string GetPWD(string Servername)
        {
            string Sn = Clean(Servername);
            var entry = GetEntry(Sn,null);
            if (entry == null)
            {
                return null;
            }
            else
            {
                if (entry.encryptedPWD.Equals(""))
                {
                    return "";
                }
                else
                {
                    return StringCipher.Decrypt(entry.encryptedPWD, Key);
                }
            }
        }

        public bool HasEntry(string servername)
        {
            var sn = Clean(servername);
            return (GetEntry(sn) != null);
        }

        /// <summary>
        /// Keeps the caller's list itself, so later writes change that list too.
        /// </summary>
        public void SetData(List<SafeEntry> entries)
        {
            this.data = entries;
        }

        public List<SafeEntry> GetData()
        {
            return this.data;
        }

    }
}
