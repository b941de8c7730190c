using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection.Metadata;
using System.Reflection.PortableExecutable;
using System.Resources;
using System.Xml.Linq;
using Xunit;

namespace ComboBoxSample42.Tests
{
    /// <summary>
    /// The start job: WPF cannot load here, so these read what the build made.
    /// </summary>
    public class StartTests
    {
        /// <summary>
        /// The page that App.xaml's StartupUri names stands compiled in the program.
        /// </summary>
        [Fact]
        public void StartupUriNamesACompiledPage()
        {
            string baseDirectory = AppContext.BaseDirectory;
            string configuration = Path.GetFileName(Path.GetDirectoryName(baseDirectory.TrimEnd(Path.DirectorySeparatorChar)));
            string root = Path.GetFullPath(Path.Combine(baseDirectory, "..", "..", "..", ".."));

            string startupUri = XDocument.Load(Path.Combine(root, "src", "App.xaml")).Root.Attribute("StartupUri").Value;
            string page = Path.ChangeExtension(startupUri, ".baml").ToLowerInvariant();

            string program = Path.Combine(root, "src", "bin", configuration, "net48", "ComboBoxSample42.exe");
            Assert.Contains(page, ReadPageNames(program));
        }

        private static string[] ReadPageNames(string program)
        {
            using (PEReader pe = new PEReader(File.OpenRead(program)))
            {
                MetadataReader metadata = pe.GetMetadataReader();
                ManifestResource resource = metadata.ManifestResources
                    .Select(metadata.GetManifestResource)
                    .Single(r => metadata.GetString(r.Name) == "ComboBoxSample42.g.resources");

                PEMemoryBlock block = pe.GetSectionData(pe.PEHeaders.CorHeader.ResourcesDirectory.RelativeVirtualAddress);
                BlobReader reader = block.GetReader((int)resource.Offset, block.Length - (int)resource.Offset);
                byte[] data = reader.ReadBytes(reader.ReadInt32());

                using (ResourceReader resources = new ResourceReader(new MemoryStream(data)))
                {
                    return resources.Cast<DictionaryEntry>().Select(e => (string)e.Key).ToArray();
                }
            }
        }
    }
}
