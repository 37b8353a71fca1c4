namespace JalreRia
{
    public partial class RedPointManager
    {
        /// <summary>A node that only groups others: no object of its own, lit by its children.</summary>
        public RedPointNode InsertRedPoint(string parentKey, string name)
        {
            return InsertRedPoint(parentKey, name, null, null);
        }
    }
}
