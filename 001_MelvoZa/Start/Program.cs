using System;
using System.IO;
using Plugin.Toasts;
using MelvoZa.Interfaces;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Text;

namespace MelvoZa.Start
{
    /// <summary>
    /// The app's start, as its phone project does it: initialise Forms on the platform, register the
    /// platform services the app looks up, create App and show its MainPage (here on the text front).
    /// </summary>
    public static class Program
    {
        public static void Main() => Run(Console.In, Console.Out);

        /// <summary>Starts the app on this thread and shows it on the text front until the input ends.</summary>
        public static void Run(TextReader input, TextWriter output)
        {
            TextPlatform.Init();
            Register();
            TextPlatform.Run(new App(), input, output);
        }

        static void Register()
        {
            DependencyService.Register<IPlatformStuff, PlatformStuff>();
            DependencyService.Register<IOpenAppService, OpenAppService>();
            DependencyService.Register<IToastNotificator, ToastNotificator>();
        }
    }
}
