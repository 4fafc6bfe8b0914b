/*
 * Checks that the FolderItem and RozszerzenieItem setters raise PropertyChanged once per real
 * change. Each property is set twice to the same value, and the recorded names must list each
 * property exactly once, in assignment order.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Xunit;

namespace Usuwacz_2026.Tests
{
    public class PowiadomieniaTests
    {
        private static List<string?> Nasluchuj(INotifyPropertyChanged obiekt)
        {
            var nazwy = new List<string?>();
            // The handler keeps appending to the returned list, so it records every later
            // notification.
            obiekt.PropertyChanged += (s, e) => nazwy.Add(e.PropertyName);
            return nazwy;
        }

        [Fact]
        public void SetterPowiadamiaRazTylkoPrzyZmianie()
        {
            var folder = new FolderItem();
            var nazwy = Nasluchuj(folder);
            folder.Id = 1; folder.Id = 1;
            folder.Aktywny = true; folder.Aktywny = true;
            folder.Sciezka = "C:\\a"; folder.Sciezka = "C:\\a";
            folder.PodFoldery = true; folder.PodFoldery = true;
            folder.Rozwiniety = true; folder.Rozwiniety = true;
            Assert.Equal(new string?[] { "Id", "Aktywny", "Sciezka", "PodFoldery", "Rozwiniety" }, nazwy);

            var filtr = new RozszerzenieItem();
            nazwy = Nasluchuj(filtr);
            filtr.Aktywne = true; filtr.Aktywne = true;
            Assert.Equal(new string?[] { "Aktywne" }, nazwy);
        }
    }
}
