using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Xml.Linq;
using Xunit;

namespace ComboBoxSample42.Tests
{
    /// <summary>
    /// The start job: WPF cannot load here, so this reads what the build made.
    /// </summary>
    public class StartTests
    {
        /// <summary>
        /// The page that App.xaml's StartupUri names stands compiled in the program.
        /// </summary>
        [Fact]
        public void StartupUriNamesACompiledPage()
        {
            string baseDirectory = AppContext.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar);
            string configuration = Path.GetFileName(Path.GetDirectoryName(baseDirectory));
            string root = Path.GetFullPath(Path.Combine(baseDirectory, "..", "..", "..", ".."));

            string startupUri = XDocument.Load(Path.Combine(root, "src", "App.xaml")).Root.Attribute("StartupUri").Value;
            string page = Path.ChangeExtension(startupUri, ".baml").ToLowerInvariant();

            Assembly program = Assembly.LoadFile(Path.Combine(root, "src", "bin", configuration, "net48", "ComboBoxSample42.exe"));
            using (ResourceReader resources = new ResourceReader(program.GetManifestResourceStream("ComboBoxSample42.g.resources")))
            {
                Assert.Contains(page, resources.Cast<DictionaryEntry>().Select(e => (string)e.Key));
            }
        }
    }
}
