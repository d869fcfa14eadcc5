/*
 * A person's first and last name, keyed by the id as text.
 */
namespace Common.Models;

public class PersonResponse : ResponseData
{
    public override string Key { get => Id.ToString(); set { } }

    public int Id { get; set; }
    public string FirstName { get; set; }
    public string LastName { get; set; }
}
