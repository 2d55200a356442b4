/*
 * Stores string settings as a list of key-value pairs with a string indexer over it. Reading an
 * absent key gives null, while writing one appends a new pair; both go through FindByKey.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace TelneVik.Framework.Configuration
{
    /// <summary>
    /// Setting Parameters List
    /// </summary>
    public class Settings : List<Setting>
    {
        public Settings()
        {
        }

        public Settings(int capacity) : base(capacity)
        {
        }

        public Settings(IEnumerable<Setting> collection) : base(collection)
        {
        }

        public string this[string Key]
        {
            get
            {
                Setting st = this.FindByKey(Key);
                if (st != null)
                {
                    return (st.Value);
                }
                return null;
            }
            set
            {
                // Updates the first pair with this key and adds one only when none exists, so the
                // setter never creates duplicates itself.
                Setting st = this.FindByKey(Key);
                if (st == null)
                {
                    st = new Setting { Key = Key };
                    this.Add(st);
                }
                st.Value = value;
            }
        }

        public Setting FindByKey(String Key)
        {
            // Keys are compared with string.Equals, so lookup is case-sensitive and ordinal, and
            // with duplicate keys the earliest entry wins.
            return this.FirstOrDefault(s => s.Key.Equals(Key));
        }
    }

    /// <summary>
    /// Single Setting Parameter (Key - Value)
    /// </summary>
    [DataContract(Namespace = "http://www.posvendor.example")]
    public class Setting
    {
        /// <summary>
        /// Parameter Key
        /// </summary>
        [DataMember]
        public String Key { get; set; }

        /// <summary>
        /// Parameter Value
        /// </summary>
        [DataMember]
        public String Value { get; set; }
    }
}
