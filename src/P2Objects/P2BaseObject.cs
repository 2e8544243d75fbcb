using System.Collections;

namespace P2Objects
{
    public class P2BaseObject
    {
        private ArrayList m_arlChildren = new ArrayList();

        public string Name { get; set; }

        public P2BaseObject Parent { get; set; }

        public ArrayList Children
        {
            get
            {
                return m_arlChildren;
            }
        }

        /// <summary>
        /// The statement node that a typed section was built from.
        /// </summary>
        public VisualBaseNode VisualNode { get; set; }
    }
}
