
/*
 * Base for commands whose subclasses implement Send and read arguments stored by SetParams,
 * fetched by position with a type check that logs an error and returns default on mismatch.
 */
namespace JalreRia
{
    public abstract class CommandBase
    {
        public abstract void Send();

        public object[] objects{ get; protected set; }

        public void SetParams(params object[] objs)
        {
            objects = objs;
        }

        public T GetParams<T>(int index = 0)
        {
            if (objects == null) {
                LSLog.Log(LSLogTag.Error, this.GetType().Name + ".GetParams index error : i=" + index + " t=" + typeof(T).Name);
                return default(T);
            }
            // An index past the end returns default silently; only a null array or a wrong type
            // gets logged.
            if (index < objects.Length) {
                object obj = objects [index];
                if (obj is T) {
                    return (T)obj;
                } else {
                    LSLog.Log(LSLogTag.Error, this.GetType().Name + ".GetParams type error : " + index + " t=" + typeof(T).Name);
                }
            }
            return default(T);
        }
    }
}
