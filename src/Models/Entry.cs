/*
 * One stored login as five text fields, in the order DatabaseOperations writes and reads them.
 */
namespace passwordOrbit.Models
{
    class Entry
    {
        public string Title { get; set; }
        public string URL { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public string Notes { get; set; }

        public Entry()
        {}

        public Entry(string title, string url, string userName, string password, string notes )
        {
            Title = title;
            URL = url;
            UserName = userName;
            Password = password;
            Notes = notes;

        }

        /// <summary>
        /// Password is left out of the comparison, so two entries that differ only in password
        /// count as equal. Null or a non-Entry object gives false.
        /// </summary>
        public override bool Equals(object obj)
        {
            var item = obj as Entry;
            if (item == null)
                return false;
            return Title == item.Title && URL == item.URL && UserName == item.UserName && Notes == item.Notes;
        }
    }
}
