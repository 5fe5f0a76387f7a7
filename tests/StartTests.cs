/*
 * Runs the built program under mono as a separate process, from a temporary copy of the test
 * output folder, so its data folder is kept apart from the one the other tests use. Each test gets
 * a new folder named by a fresh Guid, and the folder is removed with all its contents when the
 * test ends. The tests check the single-instance exit and the error written when the database
 * cannot be opened.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Xunit;

namespace ConfigurationEditor.Tests
{
    /// <summary>Starts the program itself, from a copy of the test folder with a data folder of its own.</summary>
    public class StartTests : IDisposable
    {
        private readonly string m_folder = Path.Combine(Path.GetTempPath(), "sct-" + Guid.NewGuid());

        public StartTests()
        {
            Directory.CreateDirectory(Path.Combine(m_folder, "Data"));
            // Only the files at the top of the output folder are copied; subfolders, the tests'
            // own Data among them, are not.
            foreach (var file in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory))
                File.Copy(file, Path.Combine(m_folder, Path.GetFileName(file)));
        }

        public void Dispose()
        {
            Directory.Delete(m_folder, true);
        }

        private Process Start()
        {
            // -nosplash keeps the splash screen away, and standard error is redirected so a test
            // can read the critical error text.
            return Process.Start(new ProcessStartInfo("mono", "ConfigurationEditor.exe -nosplash")
            {
                WorkingDirectory = m_folder,
                UseShellExecute = false,
                RedirectStandardError = true,
            });
        }

        [Fact]
        public void ASecondStartExitsWhileTheFirstRuns()
        {
            using (var first = Start())
            {
                var pidFile = Path.Combine(m_folder, "Data", "ConfigurationEditor.pid");
                // Waits up to 600 × 100 ms, that is 60 s, until the pid file names the first
                // process, so that the second start finds it; the wait ends early once it does and
                // goes on anyway after 60 s.
                for (var i = 0; i < 600 && !(File.Exists(pidFile) && File.ReadAllText(pidFile) == first.Id.ToString()); i++)
                    Thread.Sleep(100);
                try
                {
                    using (var second = Start())
                        Assert.True(second.WaitForExit(30000));
                    Assert.False(first.HasExited);
                }
                finally
                {
                    // Kill sits in finally so a failed assert leaves no program running.
                    first.Kill();
                }
            }
        }

        [Fact]
        public void AStartOnAnUnreadableDatabaseShowsTheCriticalError()
        {
            // 4096 bytes of 'x' replace the database file so that it cannot be opened as a
            // database.
            File.WriteAllText(Path.Combine(m_folder, "Data", "Settings.db"), new string('x', 4096));
            using (var program = Start())
            {
                // Reading on a task lets the wait time out after 60 s instead of blocking on a
                // program that writes nothing; a line missing at the end of the stream joins as an
                // empty text.
                var error = Task.Run(() => program.StandardError.ReadLine() + "|" + program.StandardError.ReadLine() + "|" + program.StandardError.ReadLine());
                try
                {
                    Assert.True(error.Wait(60000));
                    // StartsWith is used because the third line may carry more than the database
                    // message.
                    Assert.StartsWith("Configuration tool critical error.|The application will now exit.|File opened that is not a database", error.Result);
                }
                finally
                {
                    program.Kill();
                }
            }
        }
    }
}
