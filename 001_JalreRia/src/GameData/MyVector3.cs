namespace GameData
{
    /// <summary>A position kept apart from the engine (the newbie guide's remembered UI positions).</summary>
    public struct MyVector3
    {
        public float x;
        public float y;
        public float z;

        public MyVector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }
    }
}
