using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace NorvoRio.Tests
{
    public class TexteTests
    {
        /// <summary>
        /// Every key the sources ask the string table for (Program.Texte.GetString("...")) resolves to a
        /// non-empty text through the program's own ResourceManager. All keys in src/ are literals; the
        /// code builds none from a prefix and a number.
        /// </summary>
        [Fact]
        public void JederSchluesselHatEinenText()
        {
            // The project folder is the first folder above the test assembly that holds NorvoRio.csproj.
            DirectoryInfo dir = new DirectoryInfo(Path.GetDirectoryName(typeof(TexteTests).Assembly.Location));
            while (dir != null && !File.Exists(Path.Combine(dir.FullName, "NorvoRio.csproj")))
                dir = dir.Parent;
            Assert.NotNull(dir);

            Regex schluessel = new Regex("Texte\\.GetString\\(\"([^\"]+)\"\\)");
            HashSet<string> keys = new HashSet<string>();
            foreach (string datei in Directory.GetFiles(Path.Combine(dir.FullName, "src"), "*.cs", SearchOption.AllDirectories))
                foreach (Match m in schluessel.Matches(File.ReadAllText(datei)))
                    keys.Add(m.Groups[1].Value);
            Assert.True(keys.Count > 800, "only " + keys.Count + " keys found in src/");

            List<string> fehlend = keys.Where(k => String.IsNullOrEmpty(NorvoRio.Program.Texte.GetString(k))).OrderBy(k => k).ToList();
            Assert.True(fehlend.Count == 0, "keys without text: " + String.Join(", ", fehlend));
        }
    }
}
