/*
 * These xUnit tests drive a SymlinkForm through its named controls. Each test builds a temporary
 * library of movie folders, each holding a mymovies.xml genre list, then fills the source,
 * destination and optional icons boxes and clicks generate. It then pumps the message loop until
 * the generate button is enabled again, and checks the files under the destination and the counter
 * labels. xUnit makes a new instance per test, so each test gets its own temp root and shown form,
 * and Dispose removes both.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using WindowsFormsApplication1;
using Xunit;

public class SymlinkFormTests : IDisposable
{
    /// <summary>
    /// lib and dest are created inside root, so the recursive delete in Dispose removes everything
    /// a test wrote.
    /// </summary>
    private readonly string root, lib, dest;
    private readonly SymlinkForm form = new SymlinkForm();

    public SymlinkFormTests()
    {
        root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        lib = Directory.CreateDirectory(Path.Combine(root, "lib")).FullName;
        dest = Directory.CreateDirectory(Path.Combine(root, "dest")).FullName;
        form.Show();
    }

    public void Dispose()
    {
        form.Dispose();
        Directory.Delete(root, true);
    }

    /// <summary>
    /// Find searches nested controls too; Single throws when a name matches no control or more than
    /// one, so a renamed control fails the test instead of yielding null.
    /// </summary>
    private T Get<T>(string name) where T : Control
    {
        return (T)form.Controls.Find(name, true).Single();
    }

    private string Text(string name)
    {
        return Get<Control>(name).Text;
    }

    /// <summary>
    /// Writes one Genre element per argument; with no genres the Genres element is left empty.
    /// </summary>
    private void Movie(string name, params string[] genres)
    {
        string dir = Path.Combine(lib, name);
        Directory.CreateDirectory(dir);
        File.WriteAllText(Path.Combine(dir, "mymovies.xml"),
            "<Title><Genres>" + string.Concat(genres.Select(g => "<Genre>" + g + "</Genre>")) + "</Genres></Title>");
    }

    /// <summary>
    /// Application.DoEvents lets queued updates reach the form while the test thread waits; the
    /// assert fails the test once 60 seconds pass.
    /// </summary>
    private void PumpUntil(Func<bool> done)
    {
        var watch = Stopwatch.StartNew();
        while (!done())
        {
            Assert.True(watch.Elapsed < TimeSpan.FromSeconds(60), "timed out");
            Application.DoEvents();
        }
    }

    private void Generate(string source, string dest, string icons = null)
    {
        Get<TextBox>("sourceFolderTextBox").Text = source;
        Get<TextBox>("destFolderTextBox").Text = dest;
        if (icons != null)
        {
            Get<CheckBox>("useIconsCheckBox").Checked = true;
            Get<TextBox>("iconsTextBox").Text = icons;
        }
        Get<Button>("generateButton").PerformClick();
    }

    private void GenerateAndWait(string icons = null)
    {
        Generate(lib, dest, icons);
        // The click must have started a run, which disables the button; otherwise the wait below
        // would return at once.
        Assert.False(Get<Button>("generateButton").Enabled);
        PumpUntil(() => Get<Button>("generateButton").Enabled);
    }

    [Fact]
    public void GenerateRefusesBadInputs()
    {
        string missing = Path.Combine(root, "missing");
        Movie("Alien", "Horror");
        var cases = new[] {
            new { Source = missing, Dest = dest, Icons = (string)null, Message = "The source does not exist" },
            new { Source = lib, Dest = missing, Icons = (string)null, Message = "The destination does not exist" },
            new { Source = lib, Dest = lib, Icons = (string)null, Message = "The source cannot be the same as the destination" },
            new { Source = lib, Dest = dest, Icons = missing, Message = "The icons directory does not exist" },
        };
        // Every case must stop at validation: red status text, generate still enabled, and nothing
        // written into dest.
        foreach (var c in cases)
        {
            Generate(c.Source, c.Dest, c.Icons);
            Assert.Equal(c.Message, Text("statusLabel"));
            Assert.Equal(Color.Red, Get<Label>("statusLabel").ForeColor);
            Assert.True(Get<Button>("generateButton").Enabled);
            Assert.Empty(Directory.GetFileSystemEntries(dest));
        }
    }

    [Fact]
    public void GenerateLinksEachMovieIntoItsGenres()
    {
        // The "../outside" genre must not produce a folder outside dest. Notes has no xml, and
        // Broken's xml is malformed; both still count as source folders, giving 4, but produce no
        // links.
        Movie("Alien", "Horror", "Sci-Fi", "../outside");
        Movie("Heat", "Drama", "Sci-Fi", "Crime");
        Directory.CreateDirectory(Path.Combine(lib, "Notes"));
        Directory.CreateDirectory(Path.Combine(lib, "Broken"));
        File.WriteAllText(Path.Combine(lib, "Broken", "mymovies.xml"), "<Title><Genre>Drama</Genre>");

        GenerateAndWait();

        // Writing a marker into the movie folder and reading it back through the genre path proves
        // the entry resolves to that movie folder.
        foreach (var link in new[] { "Horror/Alien", "Sci-Fi/Alien", "Drama/Heat", "Sci-Fi/Heat", "Crime/Heat" })
        {
            string movie = Path.GetFileName(link), marker = Path.Combine(lib, movie, "marker");
            File.WriteAllText(marker, movie);
            Assert.Equal(movie, File.ReadAllText(Path.Combine(dest, link, "marker")));
            File.Delete(marker);
        }
        // Horror, Sci-Fi, Drama and Crime give 4 genre folders; Alien's 2 links and Heat's 3 give
        // 5.
        Assert.Equal(4, Directory.GetDirectories(dest).Length);
        Assert.False(Directory.Exists(Path.Combine(root, "outside")));
        Assert.Equal("4", Text("numSourceFoldersLabel"));
        Assert.Equal("4", Text("numGenresLabel"));
        Assert.Equal("5", Text("numSymlinksCreatedLabel"));

        // A second run into the same dest finds all 5 links already present, so they count as
        // skipped and no genre is new.
        GenerateAndWait();

        Assert.Equal("0", Text("numGenresLabel"));
        Assert.Equal("0", Text("numSymlinksCreatedLabel"));
        Assert.Equal("5", Text("numSymlinksSkippedLabel"));
        Assert.Equal("0", Text("numSymlinksFailedLabel"));
    }

    [Fact]
    public void GenerateCopiesGenreIcons()
    {
        string icons = Path.Combine(root, "icons");
        Directory.CreateDirectory(icons);
        File.WriteAllText(Path.Combine(icons, "Horror.png"), "horror");
        File.WriteAllText(Path.Combine(icons, "Drama.jpg"), "drama");
        Movie("Alien", "Horror", "Sci-Fi");
        Movie("Heat", "Drama");

        GenerateAndWait(icons);

        Assert.Equal("horror", File.ReadAllText(Path.Combine(dest, "Horror", "folder.png")));
        Assert.Equal("drama", File.ReadAllText(Path.Combine(dest, "Drama", "folder.jpg")));
        // Sci-Fi has no icon file, so its folder holds only the directory links.
        Assert.Empty(Directory.GetFiles(Path.Combine(dest, "Sci-Fi")));
        Assert.Equal("2", Text("numIconsCopiedLabel"));

        // An existing folder icon must be left as it is on the next run.
        File.WriteAllText(Path.Combine(dest, "Horror", "folder.png"), "mine");
        GenerateAndWait(icons);

        Assert.Equal("mine", File.ReadAllText(Path.Combine(dest, "Horror", "folder.png")));
        Assert.Equal("0", Text("numIconsCopiedLabel"));
    }

    [Fact]
    public void CancelStopsAfterTheCurrentMovie()
    {
        // 200 movies with 40 genres each give 8000 links, so the run lasts long enough to be
        // cancelled partway.
        const int movies = 200;
        var genres = Enumerable.Range(0, 40).Select(i => "Genre" + i).ToArray();
        for (int i = 0; i < movies; i++)
            Movie("Movie" + i, genres);

        object crash = null;
        // Captures exceptions thrown off the test thread, which would otherwise not fail the test.
        AppDomain.CurrentDomain.UnhandledException += (sender, e) => crash = e.ExceptionObject;

        Generate(lib, dest);
        PumpUntil(() => Text("numSymlinksCreatedLabel") != "0");
        Get<Button>("cancelButton").PerformClick();
        PumpUntil(() => Get<Button>("generateButton").Enabled);
        // Pumping one more second lets late callbacks from the cancelled run surface before the
        // asserts.
        var settled = DateTime.Now.AddSeconds(1);
        PumpUntil(() => DateTime.Now > settled);

        Assert.Null(crash);
        Assert.False(Get<Button>("cancelButton").Enabled);
        // A value below 200 shows the run stopped before every movie was processed.
        Assert.InRange(Get<ProgressBar>("progressBar").Value, 0, movies - 1);
    }
}
