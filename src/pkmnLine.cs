/*
 * Holds one text line with its start index, a legal flag and a cleaned copy.
 */
namespace Pokemon_Wikipedia
{
    public class pkmnLine
    {
        public int length
        {
            get { return line.Length; }
        }
        public int startIndex = 0;
        public bool legal = false;
        public string line = "";
        public string cleanLine = "";
    }
}
