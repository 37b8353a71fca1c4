/// <summary>
/// A lazily made single instance of T, shared by the battle and the screens
/// (LSSingleton&lt;AudioManager&gt;.Instance).
/// </summary>
public partial class LSSingleton<T> where T : class, new()
{
    private static T ms_instance;

    public static T Instance
    {
        get
        {
            if (ms_instance == null)
                ms_instance = new T();
            return ms_instance;
        }
    }

    /// <summary>sets the instance (a subclass of T made by the game's start)</summary>
    public static void SetInstance(T instance)
    {
        ms_instance = instance;
    }

    /// <summary>drops the instance; the next Instance makes a new one</summary>
    public static void Release()
    {
        ms_instance = null;
    }
}
