using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Usuwacz_2026
{
    public static class UsuwaniePlikow
    {
        /// <summary>
        /// Deletes, from each active folder (with its subfolders when PodFoldery is set), the files
        /// whose extension matches an active filter, ignoring case. Returns how many were deleted.
        /// </summary>
        public static int Usun(IEnumerable<FolderItem> foldery, IEnumerable<RozszerzenieItem> filtry)
        {
            var rozszerzenia = filtry.Where(f => f.Aktywne).Select(f => f.Rozszerzenie).ToList();
            int usuniete = 0;

            foreach (var folder in foldery.Where(f => f.Aktywny))
            {
                var opcja = folder.PodFoldery ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly;

                foreach (var plik in Directory.GetFiles(folder.Sciezka, "*", opcja))
                {
                    string rozszerzenie = Path.GetExtension(plik);

                    if (rozszerzenia.Any(r => string.Equals(r, rozszerzenie, StringComparison.OrdinalIgnoreCase)))
                    {
                        File.Delete(plik);
                        usuniete++;
                    }
                }
            }

            return usuniete;
        }
    }
}
