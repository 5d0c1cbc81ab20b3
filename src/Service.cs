    /*
     * Serves the content catalogue, the employee lists and the content database as ASMX web
     * methods, and keeps no state between calls. Each of the first six methods creates a new
     * ContentServices or EmployeeServices and returns its answer. Each of the rest opens a
     * ContentConnectionString context for that call only, and either lists one set or adds one row
     * and saves it.
     */
    using System.Collections.Generic;
    using System.Linq;
    using System.Web.Services;
    using SiteContentModel;

    /// <summary>
    /// The site's web service: each web method answers one call of the content and employee services, or of
    /// the content database.
    /// </summary>
    [WebService(Namespace = "http://tempuri.org/")]
    public class Service : WebService
        {
            [WebMethod]
            public List<Content> getGameContent() { return new ContentServices().getGameContent(); }

            [WebMethod]
            public List<Content> getVideoContent() { return new ContentServices().getVideoContent(); }

            [WebMethod]
            public List<Content> getMusicContent() { return new ContentServices().getMusicContent(); }

            [WebMethod]
            public List<string> getDepartments() { return new EmployeeServices().getDepartments(); }

            [WebMethod]
            public List<Employee> getEmployeeByDepartment(string Department) { return new EmployeeServices().getEmployeeByDepartment(Department); }

            [WebMethod]
            public List<Employee> getAllEmployees() { return new EmployeeServices().getAllEmployees(); }

            /// <summary>
            /// ToList runs the query while the context is still open. Returning the set without it
            /// would enumerate after the using block has disposed the context.
            /// </summary>
            [WebMethod]
            public List<Game> getGames() { using (var db = new ContentConnectionString()) return db.Games.ToList(); }

            [WebMethod]
            public List<Music> getMusics() { using (var db = new ContentConnectionString()) return db.Musics.ToList(); }

            [WebMethod]
            public List<Video> getVideos() { using (var db = new ContentConnectionString()) return db.Videos.ToList(); }

            [WebMethod]
            public Game AddToGames(string Name, string Genre)
            {
                // The entity is built before the context opens. Name and Genre are copied as
                // given, including null.
                var game = new Game { Name = Name, Genre = Genre };
                // SaveChanges writes the row and sets the key the store generated on game, so the
                // returned object carries its new ID after the context is disposed.
                using (var db = new ContentConnectionString()) { db.AddToGames(game); db.SaveChanges(); }
                return game;
            }

            [WebMethod]
            public Music AddToMusics(string Artist, string Song, string Genre)
            {
                var music = new Music { Artist = Artist, Song = Song, Genre = Genre };
                // Music follows the same add-then-save pattern, so MusicID comes back set by the
                // store.
                using (var db = new ContentConnectionString()) { db.AddToMusics(music); db.SaveChanges(); }
                return music;
            }

            [WebMethod]
            public Video AddToVideos(string Name, string Link)
            {
                var video = new Video { Name = Name, Link = Link };
                using (var db = new ContentConnectionString()) { db.AddToVideos(video); db.SaveChanges(); }
                return video;
            }
        }
