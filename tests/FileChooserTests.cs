/*
 * Drives the managed file chooser dialog over a temporary folder with one subfolder and one file.
 * Open shows an owner window and starts an open-file picker at that folder without awaiting it. It
 * runs dispatcher jobs so the dialog window exists, then returns the pending result task and the
 * chooser inside the dialog. The tests enter and leave the subfolder, check that OK without a
 * selected file leaves the picker pending, and check the returned path. A second test checks the
 * empty result on Cancel.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Avalonia.Controls;
using Avalonia.Dialogs;
using Avalonia.Dialogs.Internal;
using Avalonia.Headless.XUnit;
using Avalonia.Platform.Storage;
using Avalonia.VisualTree;
using Xunit;

namespace SukiUI.Tests
{
    public class FileChooserTests
    {
        private static string MakeFolder()
        {
            // Each call creates a new uniquely named temp directory holding sub/inner.txt and
            // notes.txt. Nothing here deletes it.
            string root = Directory.CreateTempSubdirectory("chooser").FullName;
            Directory.CreateDirectory(Path.Combine(root, "sub"));
            File.WriteAllText(Path.Combine(root, "sub", "inner.txt"), "");
            File.WriteAllText(Path.Combine(root, "notes.txt"), "");
            return root;
        }

        private static async Task<(Task<IReadOnlyList<IStorageFile>> Picked, ManagedFileChooser Chooser)> Open(string folder)
        {
            Window owner = TestApp.Show(new TextBlock());
            var options = new FilePickerOpenOptions { SuggestedStartLocation = await owner.StorageProvider.TryGetFolderFromPathAsync(folder) };
            // The picker task is kept unawaited so the test can work the dialog while the task is
            // still pending.
            var picked = owner.StorageProvider.OpenFilePickerAsync(options);
            Avalonia.Threading.Dispatcher.UIThread.RunJobs();
            // Single() requires the picker to have opened exactly one owned window.
            Window dialog = owner.OwnedWindows.Single();
            return (picked, (ManagedFileChooser)dialog.Content);
        }

        private static ListBox Files(ManagedFileChooser chooser) =>
            chooser.GetVisualDescendants().OfType<ListBox>().Single(list => list.Name == "PART_Files");

        private static ListBoxItem Entry(ManagedFileChooser chooser, string name) =>
            Files(chooser).GetVisualDescendants().OfType<ListBoxItem>().Single(item => ((ManagedFileChooserItemViewModel)item.DataContext).DisplayName == name);

        private static Button Button(ManagedFileChooser chooser, string text) =>
            chooser.GetVisualDescendants().OfType<Button>().Single(button => (button.Content as string) == text);

        private static string[] Listed(ManagedFileChooser chooser) =>
            Files(chooser).Items.Cast<ManagedFileChooserItemViewModel>().Select(item => item.DisplayName).ToArray();

        [AvaloniaFact]
        public async Task ChooserListsEntersGoesUpAndReturnsTheChosenFile()
        {
            string folder = MakeFolder();
            var (picked, chooser) = await Open(folder);

            // The expected order puts the folder before the file, though "notes.txt" sorts first
            // alphabetically.
            Assert.Equal(new[] { "sub", "notes.txt" }, Listed(chooser));
            Assert.All(Files(chooser).GetVisualDescendants().OfType<Image>(), icon => Assert.NotNull(icon.Source));
            Assert.NotEmpty(chooser.GetVisualDescendants().OfType<ListBox>().Single(list => list.Name == "PART_QuickLinks").Items);

            TestApp.Click(Entry(chooser, "sub"));
            // The second click on the already selected folder entry enters it, so the list then
            // shows only inner.txt.
            TestApp.Click(Entry(chooser, "sub"));
            Assert.Equal(new[] { "inner.txt" }, Listed(chooser));

            // The first Button in the chooser's visual tree is used as the go-up button, which
            // restores the root listing.
            TestApp.Click(chooser.GetVisualDescendants().OfType<Button>().First());
            Assert.Equal(new[] { "sub", "notes.txt" }, Listed(chooser));

            TestApp.Click(Button(chooser, "OK"));
            // OK with only a folder visited and no file selected must leave the picker task
            // incomplete.
            Assert.False(picked.IsCompleted);

            TestApp.Click(Entry(chooser, "notes.txt"));
            TestApp.Click(Button(chooser, "OK"));
            // The result is the full local path of notes.txt inside the temp folder.
            Assert.Equal(Path.Combine(folder, "notes.txt"), (await picked).Single().TryGetLocalPath());
        }

        [AvaloniaFact]
        public async Task CancelReturnsNoFile()
        {
            var (picked, chooser) = await Open(MakeFolder());
            TestApp.Click(Button(chooser, "Cancel"));
            // Cancel completes the picker with an empty list rather than leaving it pending.
            Assert.Empty(await picked);
        }
    }
}
