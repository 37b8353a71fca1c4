// Stand-in for the engine's player: loads the game assembly, puts the start MonoBehaviour on a GameObject,
// runs the frame loop and takes one command a line from standard input:
//   frames N | click PATH | type PATH TEXT | show | quit
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;

namespace UnityPlayer
{
    public static class Program
    {
        const string DefaultStartClass = "JalreRia.GameStart";

        public static int Main(string[] args)
        {
            string dll = Path.Combine(AppContext.BaseDirectory, "JalreRia.dll");
            string startClass = DefaultStartClass;
            foreach (string a in args)
            {
                if (a.EndsWith(".dll", StringComparison.OrdinalIgnoreCase)) dll = Path.GetFullPath(a);
                else startClass = a;
            }

            Assembly game;
            try { game = Assembly.LoadFrom(dll); }
            catch (Exception e)
            {
                Console.Error.WriteLine("cannot load " + dll + ": " + e.Message);
                return 1;
            }

            Type start = FindType(game, startClass);
            if (start == null || !typeof(MonoBehaviour).IsAssignableFrom(start) || start.IsAbstract)
            {
                Console.Error.WriteLine("no MonoBehaviour named " + startClass + " in " + Path.GetFileName(dll));
                return 1;
            }

            GameObject host = new GameObject(start.Name);
            host.AddComponent(start);
            FrameLoop.RunFrame();

            Player player = new Player(Console.Out);
            string line;
            while (!Application.quitRequested && (line = Console.In.ReadLine()) != null)
            {
                if (!player.Run(line)) break;
            }
            // the game hears that it is closing (Application.quitting), as when the engine quits
            if (!Application.quitRequested) Application.Quit();
            return 0;
        }

        static Type FindType(Assembly asm, string name)
        {
            Type t = asm.GetType(name);
            if (t != null) return t;
            Type[] types;
            try { types = asm.GetTypes(); }
            catch (ReflectionTypeLoadException e) { types = e.Types.Where(x => x != null).ToArray(); }
            return types.FirstOrDefault(x => x.Name == name || x.FullName == name);
        }
    }
}
