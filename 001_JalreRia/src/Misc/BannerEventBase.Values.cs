namespace JalreRia
{
    public partial class BannerEventBase
    {
        /// <summary>adds (or replaces) a value of the event</summary>
        public void Add(string key, string value)
        {
            values[key] = value ?? "";
        }
    }
}
