using System.IO;
using System.Windows.Forms;

namespace SelnoMex.Tests
{
    /// <summary>
    /// The program finds its database and art in Application.StartupPath, which under `dotnet test` is the test
    /// host's folder, not the build output. Install puts a fresh copy of the built files there.
    /// </summary>
    static class AppFiles
    {
        public static void Install()
        {
            string from = System.AppDomain.CurrentDomain.BaseDirectory;
            string to = Application.StartupPath;
            File.Copy(Path.Combine(from, "lanravan2.esc"), Path.Combine(to, "lanravan2.esc"), true);
            Directory.CreateDirectory(Path.Combine(to, "skf"));
            foreach (string file in Directory.GetFiles(Path.Combine(from, "skf")))
                File.Copy(file, Path.Combine(to, "skf", Path.GetFileName(file)), true);
        }
    }
}
