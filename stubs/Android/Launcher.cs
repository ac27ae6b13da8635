// Stand-in for Android's launcher: starts the program's main launcher activity, then hands the
// device's screen to the user.
using System;
using System.Linq;
using System.Reflection;

namespace Android.App
{
    public static class Launcher
    {
        public static void Main()
        {
            Start();
            new Screen().Run(Console.In, Console.Out);
        }

        /// <summary>
        /// Creates the activity marked MainLauncher and starts it, as Android does on a tap of the
        /// app's icon.
        /// </summary>
        public static Activity Start()
        {
            Type type = typeof(Launcher).Assembly.GetTypes().Single(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);
            var activity = (Activity)Activator.CreateInstance(type);
            activity.Create(null);
            return activity;
        }
    }
}
