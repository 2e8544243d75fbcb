/*
 * The reaction data section's typed object takes only the name of the object passed in.
 */
namespace P2Objects
{
    public class P2ReactionData : P2BaseObject
    {
        public P2ReactionData(P2BaseObject obj)
        {
            Name = obj.Name;
        }
    }
}
