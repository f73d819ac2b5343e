// Stand-in for the uninstall half of the installer host (installutil /u). Mono's installutil
// calls Install for /u as well, so on this machine nothing else runs an installer's Uninstall.
// Usage: mono UninstallUtil.exe <assembly>: runs Uninstall of every installer class marked
// [RunInstaller(true)] in the assembly, with no saved state, as installutil does when the
// assembly's .InstallState file is gone.
namespace UninstallUtil
{
    using System;
    using System.ComponentModel;
    using System.Configuration.Install;
    using System.Reflection;

    internal static class Program
    {
        private static int Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.Error.WriteLine("Usage: UninstallUtil <assembly>");
                return 1;
            }
            foreach (Type type in Assembly.LoadFrom(args[0]).GetTypes())
            {
                RunInstallerAttribute run = (RunInstallerAttribute)Attribute.GetCustomAttribute(type, typeof(RunInstallerAttribute));
                if (!typeof(Installer).IsAssignableFrom(type) || run == null || !run.RunInstaller) continue;
                Installer installer = (Installer)Activator.CreateInstance(type);
                installer.Context = new InstallContext(null, args);
                installer.Uninstall(null);
                Console.WriteLine("Uninstalled: " + type.FullName);
            }
            return 0;
        }
    }
}
