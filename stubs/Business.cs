// Stand-in for the maker's WellaVio.Business and WellaVio.Types libraries, which are not to be had.
// Users are read from users.txt beside the program instead of the maker's database.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace WellaVio.Business.Users
{
    public class User
    {
        private static List<User> users;

        public string CardNumber { get; private set; }
        public string Name { get; private set; }
        public string Id { get; private set; }
        public DateTime ExpirationDate { get; private set; }
        /// <summary>student, teacher or staff</summary>
        public string Kind { get; private set; }
        public string Schedule { get; private set; }

        /// <summary>
        /// The users of the file, in its order.
        /// </summary>
        public static List<User> All
        {
            get
            {
                if (users == null)
                    users = Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "users.txt"));
                return users;
            }
        }

        /// <summary>
        /// The user holding that card, or null; the same card always answers the same instance.
        /// </summary>
        public static User GetByCardNumber(string cardNumber)
        {
            return All.Find(u => u.CardNumber == cardNumber);
        }

        /// <summary>
        /// One user a line: card number;name;id;expiration date (yyyy-MM-dd);kind;schedule. Lines
        /// starting with # are notes.
        /// </summary>
        private static List<User> Load(string path)
        {
            List<User> read = new List<User>();
            foreach (string line in File.ReadAllLines(path))
            {
                string[] fields = line.Split(';');
                if (line.StartsWith("#") || fields.Length < 6) continue;
                read.Add(new User
                {
                    CardNumber = fields[0].Trim(),
                    Name = fields[1].Trim(),
                    Id = fields[2].Trim(),
                    ExpirationDate = DateTime.ParseExact(fields[3].Trim(), "yyyy-MM-dd", CultureInfo.InvariantCulture),
                    Kind = fields[4].Trim(),
                    Schedule = fields[5].Trim()
                });
            }
            return read;
        }
    }
}

namespace WellaVio.Business.LoginControl.Results
{
    public class AccessResults
    {
    }
}

namespace WellaVio.Types.Enums2
{
    public enum AccessTypes { RestriceAccess, NoAccessType }
}
