namespace JalreRia
{
    /// <summary>
    /// A manager that WorldManager drives: made once, Initialized at start, Update and LateUpdate
    /// each frame, Finalized at the end. It is a message pipe, as the layers are.
    /// </summary>
    public abstract partial class Manager : IMsgPipe
    {
        public virtual bool Initialized()
        {
            return true;
        }

        public virtual void Update()
        {
        }

        public virtual void LateUpdate()
        {
        }

        public virtual void Finalized()
        {
        }
    }
}
