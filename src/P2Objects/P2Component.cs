/*
 * The component section's typed object takes only the name of the object passed in.
 */
namespace P2Objects
{
    public class P2Component : P2BaseObject
    {
        public P2Component(P2BaseObject obj)
        {
            Name = obj.Name;
        }
    }
}
