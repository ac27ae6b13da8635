// Stand-in for the Android device's SDK (Mono.Android), which cannot be had here: only the members
// that the Android head calls. The device is a phone of 1080 pixels across at density 3.
using System;

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class)]
    public class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public bool MainLauncher { get; set; }
    }

    public class Activity : Android.Content.Context
    {
        protected virtual void OnCreate(Android.OS.Bundle savedInstanceState)
        {
        }

        // What Android does when it starts the activity.
        internal void Create(Android.OS.Bundle savedInstanceState)
        {
            OnCreate(savedInstanceState);
        }
    }
}

namespace Android.Content
{
    public class Context
    {
        public Android.Content.Res.Resources Resources { get; } = new Android.Content.Res.Resources();
    }
}

namespace Android.Content.Res
{
    public class Resources
    {
        public Android.Util.DisplayMetrics DisplayMetrics { get; } = new Android.Util.DisplayMetrics();
    }
}

namespace Android.OS
{
    public class Bundle
    {
    }
}

namespace Android.Util
{
    public class DisplayMetrics
    {
        public int WidthPixels { get; set; } = 1080;
        public float Density { get; set; } = 3;
    }
}

namespace Android.Runtime
{
    public static class ResourceIdManager
    {
        // Android renumbers the Resource ids of libraries here; this project has none to renumber.
        public static void UpdateIdValues()
        {
        }
    }
}
