/*
 * Pairs an index with a name: ToString returns the name, GetIndex returns the index, and SetName
 * changes only the text.
 */
namespace be.cyladex.nbtbase.classes
{
    public class CmbObject
    {
        public int mIndex;
        private string mName;

        public CmbObject(int index, string name)
        {
            this.mIndex = index;
            this.mName = name;
        }

        public override string ToString()
        {
            return this.mName;
        }

        public int GetIndex()
        {
            return this.mIndex;
        }

        public void SetName(string n)
        {
            this.mName = n;
        }
    }
}
