using System;
using System.IO;
using Microsoft.Win32;
using Xunit;

namespace weldaVia.Tests
{
    /// <summary>Points the system folder (registry value sPath) at a new temporary folder.</summary>
    public class TempSystemFolder : IDisposable
    {
        public readonly string Path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "wv" + Guid.NewGuid().ToString("N"));

        public TempSystemFolder()
        {
            Directory.CreateDirectory(Path);
            Registry.CurrentUser.CreateSubKey("Software\\lorsaRix\\").SetValue("sPath", Path);
            Registry.CurrentUser.CreateSubKey("Software\\lorsaRix\\").SetValue("Path", Path);
        }

        public void Dispose()
        {
            Directory.Delete(Path, true);
        }
    }

    [Collection("registry")]
    public class SettingsStoreTests
    {
        [Fact]
        public void ResizeSettingsSurviveSaveAndLoad()
        {
            using (var folder = new TempSystemFolder())
            {
                new GISResizeHelper().Save(new GISResizeParameter { ResizeWidth = 640, ResizeHeight = 480, ManuelResizeDeleteImage = true });
                new GISResizeHelper().Save(new GISResizeParameter { ResizeWidth = 800, ResizeHeight = 600 });
                GISResizeParameter loaded = new GISResizeHelper().LoadParameter();
                Assert.Equal(800, loaded.ResizeWidth);
                Assert.Equal(600, loaded.ResizeHeight);
                Assert.False(loaded.ManuelResizeDeleteImage);
                Assert.DoesNotContain("Parameters", File.ReadAllText(Directory.GetFiles(folder.Path)[0]));
            }
        }
    }
}
