/*
 * Builds a temporary tree with three top-level files and one file in a subfolder. It then runs
 * Usun three times to check case-insensitive matching, inactive filters, inactive folders and the
 * PodFoldery flag.
 */
using System.IO;
using Xunit;

namespace Usuwacz_2026.Tests
{
    public class UsuwaniePlikowTests
    {
        [Fact]
        public void UsuwaPlikiAktywnychFiltrowZAktywnychFolderow()
        {
            string katalog = Directory.CreateTempSubdirectory().FullName;
            try
            {
                Directory.CreateDirectory(Path.Combine(katalog, "pod"));
                foreach (var nazwa in new[] { "a.txt", "B.TXT", "c.log", "pod/d.txt" })
                {
                    File.WriteAllText(Path.Combine(katalog, nazwa), "");
                }
                var folder = new FolderItem { Sciezka = katalog, Aktywny = true };
                var filtry = new[]
                {
                    new RozszerzenieItem { Rozszerzenie = ".txt", Aktywne = true },
                    new RozszerzenieItem { Rozszerzenie = ".log", Aktywne = false }
                };

                // Only a.txt and B.TXT match: .log is inactive, and pod/d.txt is skipped because
                // PodFoldery is still unset, so the count is 2.
                Assert.Equal(2, UsuwaniePlikow.Usun(new[] { folder }, filtry));
                Assert.False(File.Exists(Path.Combine(katalog, "a.txt")));
                Assert.False(File.Exists(Path.Combine(katalog, "B.TXT")));
                Assert.True(File.Exists(Path.Combine(katalog, "c.log")));
                Assert.True(File.Exists(Path.Combine(katalog, "pod/d.txt")));

                folder.Aktywny = false;
                folder.PodFoldery = true;
                // An inactive folder is skipped entirely, even with PodFoldery set.
                Assert.Equal(0, UsuwaniePlikow.Usun(new[] { folder }, filtry));
                Assert.True(File.Exists(Path.Combine(katalog, "pod/d.txt")));

                folder.Aktywny = true;
                // Only pod/d.txt still has a .txt extension, so the recursive pass deletes exactly
                // one file.
                Assert.Equal(1, UsuwaniePlikow.Usun(new[] { folder }, filtry));
                Assert.False(File.Exists(Path.Combine(katalog, "pod/d.txt")));
            }
            finally
            {
                // Runs even when an assertion fails, removing the tree with its contents.
                Directory.Delete(katalog, true);
            }
        }
    }
}
