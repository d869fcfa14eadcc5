/*
 * A travel direction with a code, a name and a sort position.
 */
namespace Common.Product
{
    public class Direction
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public int Position { get; set; }
    }
}
