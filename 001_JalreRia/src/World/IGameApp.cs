namespace JalreRia
{
    /// <summary>
    /// A part of the game that runs beside the world (the interface app): made ready once, driven
    /// each frame, and destroyed at the end.
    /// </summary>
    public abstract partial class IGameApp
    {
        /// <summary>false when the app could not be made ready</summary>
        public virtual bool Initialize()
        {
            return true;
        }

        public virtual void Update()
        {
        }

        public virtual void LateUpdate()
        {
        }

        public virtual void Destroy()
        {
        }
    }
}
