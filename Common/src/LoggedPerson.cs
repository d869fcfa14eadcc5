/*
 * Identifies a logged-in person by id, first and last name, and username.
 */
namespace Common
{
    public class LoggedPerson
    {
        public int Id { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Username { get; set; }
    }
}
