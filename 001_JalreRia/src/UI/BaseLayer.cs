namespace JalreRia
{
    /// <summary>
    /// A layer of the world (UI, stage, assets ...): a message pipe with a life cycle that the
    /// world drives: Initialize once, Update and LateUpdate each frame, Finalized at the end.
    /// </summary>
    public abstract partial class BaseLayer : IMsgPipe
    {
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

        public virtual void Finalized()
        {
        }
    }
}
