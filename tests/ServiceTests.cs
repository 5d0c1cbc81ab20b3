/*
 * Runs the site as its own process and checks each web method by posting forms over HTTP and
 * reading the XML answers. Site is a class fixture, so the process starts once for all
 * ServiceTests and is killed on dispose. Its constructor returns only after getDepartments
 * answers.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Xml.Linq;
using Xunit;

// Starts the program as the README does (./start) on a port of its own, and stops it after the tests.
public sealed class Site : IDisposable
{
    /// <summary>
    /// The start script gets this port through PORT, and the base address below uses it too, so the
    /// two must agree.
    /// </summary>
    const string Port = "18480";
    /// <summary>
    /// The answers put their elements in this namespace, so Field must qualify names with it or
    /// lookups find nothing.
    /// </summary>
    static readonly XNamespace Ns = "http://tempuri.org/";
    /// <summary>
    /// The base address ends in a slash, so a relative name like getDepartments is appended after
    /// Service.asmx/ instead of replacing that segment.
    /// </summary>
    readonly HttpClient http = new HttpClient { BaseAddress = new Uri("http://127.0.0.1:" + Port + "/Service.asmx/") };
    readonly Process process;

    public Site()
    {
        var info = new ProcessStartInfo(Path.GetFullPath(Path.Combine(AppContext.BaseDirectory, "../../../../start")));
        info.Environment["PORT"] = Port;
        process = Process.Start(info)!;
        // Polls up to 120 times at one-second gaps, about two minutes. A refused connection
        // surfaces from .Result as AggregateException and is ignored, and a non-success status
        // retries.
        for (var tries = 0; tries < 120; tries++)
        {
            try { if (http.GetAsync("getDepartments").Result.IsSuccessStatusCode) return; }
            catch (AggregateException) { }
            Thread.Sleep(1000);
        }
        throw new TimeoutException("the site did not start");
    }

    // Posts the form to the web method and returns its answer's root element.
    public XElement Call(string method, params (string, string)[] form)
    {
        // An empty form posts an empty body, which the parameterless methods take.
        var content = new FormUrlEncodedContent(form.Select(f => new KeyValuePair<string, string>(f.Item1, f.Item2)));
        var answer = http.PostAsync(method, content).Result;
        var text = answer.Content.ReadAsStringAsync().Result;
        // On a non-success status the test fails with the response body as its message.
        Assert.True(answer.IsSuccessStatusCode, text);
        return XElement.Parse(text);
    }

    /// <summary>
    /// Returns null when the element is absent, so the tests can check that a field is missing.
    /// </summary>
    public static string Field(XElement row, string field) => (string)row.Element(Ns + field);

    public static List<string> Values(XElement rows, string field) => rows.Elements().Select(r => Field(r, field)).ToList();

    /// <summary>
    /// Kill(true) ends the start script together with every process it launched.
    /// </summary>
    public void Dispose() => process.Kill(true);
}

public class ServiceTests : IClassFixture<Site>
{
    readonly Site site;
    public ServiceTests(Site site) => this.site = site;

    [Fact]
    public void ContentCatalogueListsGamesVideosAndMusicOfContentXml()
    {
        var games = site.Call("getGameContent");
        Assert.Equal(new[] { "Chess", "Space Race" }, Site.Values(games, "Name"));
        Assert.Equal(new[] { "Strategy", "Arcade" }, Site.Values(games, "Genre"));
        var videos = site.Call("getVideoContent");
        Assert.Equal(new[] { "Launch Day", "Behind the Scenes" }, Site.Values(videos, "Name"));
        // Videos carry no Genre element, so every value is null.
        Assert.All(Site.Values(videos, "Genre"), Assert.Null);
        var music = site.Call("getMusicContent");
        Assert.Equal(new[] { "The Tides", "Mira Holt" }, Site.Values(music, "Artist"));
        Assert.Equal(new[] { "Low Water", "Night Train" }, Site.Values(music, "Song"));
        Assert.Equal(new[] { "Rock", "Jazz" }, Site.Values(music, "Genre"));
        Assert.All(Site.Values(music, "Name"), Assert.Null);
    }

    /// <summary>
    /// Assert.Equal compares in order, so each department must appear once and in this order.
    /// </summary>
    [Fact]
    public void DepartmentsAreListedOnceEach() =>
        Assert.Equal(new[] { "Sales", "IT", "HR" }, site.Call("getDepartments").Elements().Select(e => e.Value));

    [Fact]
    public void EmployeesOfADepartmentAreOnlyThatDepartments()
    {
        var sales = site.Call("getEmployeeByDepartment", ("Department", "Sales"));
        Assert.Equal(new[] { "Anna", "Cara" }, Site.Values(sales, "FirstName"));
        Assert.All(Site.Values(sales, "Department"), d => Assert.Equal("Sales", d));
    }

    /// <summary>
    /// Both the lower-case "sales" and the unknown "Marketing" return an empty array.
    /// </summary>
    [Theory]
    [InlineData("sales")]
    [InlineData("Marketing")]
    public void DepartmentMatchIsExactAndCaseSensitive(string department) =>
        Assert.Empty(site.Call("getEmployeeByDepartment", ("Department", department)).Elements());

    [Fact]
    public void AllEmployeesAreListed() =>
        Assert.Equal(new[] { "1", "2", "3", "4" }, Site.Values(site.Call("getAllEmployees"), "Id"));

    [Fact]
    public void ContentDatabaseListsEachSet()
    {
        Assert.Equal("ArrayOfGame", site.Call("getGames").Name.LocalName);
        Assert.Equal("ArrayOfMusic", site.Call("getMusics").Name.LocalName);
        Assert.Equal("ArrayOfVideo", site.Call("getVideos").Name.LocalName);
    }

    [Fact]
    public void AddedRowsAreSavedWithKeysTheStoreGave()
    {
        // A fresh GUID name picks out only this run's rows from a database that keeps earlier
        // additions.
        var name = Guid.NewGuid().ToString();
        var first = Site.Field(site.Call("AddToGames", ("Name", name), ("Genre", "Puzzle")), "GameID");
        var second = Site.Field(site.Call("AddToGames", ("Name", name), ("Genre", "Racing")), "GameID");
        // Both games share a name but must get distinct keys from the store.
        Assert.NotEqual(first, second);
        var games = site.Call("getGames").Elements().Where(g => Site.Field(g, "Name") == name);
        // Expects exactly the two rows under this name, in the order they were added, each with
        // the key its add returned.
        Assert.Equal(new[] { first + " Puzzle", second + " Racing" }, games.Select(g => Site.Field(g, "GameID") + " " + Site.Field(g, "Genre")));

        var music = Site.Field(site.Call("AddToMusics", ("Artist", name), ("Song", "Tune"), ("Genre", "Folk")), "MusicID");
        // Single fails if the returned key matches no row or more than one row.
        var savedMusic = site.Call("getMusics").Elements().Single(m => Site.Field(m, "MusicID") == music);
        Assert.Equal(new[] { name, "Tune", "Folk" }, new[] { "Artist", "Song", "Genre" }.Select(f => Site.Field(savedMusic, f)));
        var video = Site.Field(site.Call("AddToVideos", ("Name", name), ("Link", "http://127.0.0.1/v")), "VideoID");
        var savedVideo = site.Call("getVideos").Elements().Single(v => Site.Field(v, "VideoID") == video);
        Assert.Equal(new[] { name, "http://127.0.0.1/v" }, new[] { "Name", "Link" }.Select(f => Site.Field(savedVideo, f)));
    }
}
