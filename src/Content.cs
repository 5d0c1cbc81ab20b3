    /*
     * Reads an XML file from the application's App_Data folder and turns its Game, Video and Music
     * elements into flat Content records. The file is loaded once for each ContentServices
     * instance, and every get method queries that shared tree for one element name. Each method
     * copies child values into Content and leaves null any field that kind of element lacks.
     */
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml.Linq;
    using System.Web;

    /// <summary>
    /// One record shape for all three kinds; which fields hold values depends on the get method
    /// that built it.
    /// </summary>
    public class Content
        {
            public string Id { get; set; }
            public string Name { get; set; }
            public string Genre { get; set; }
            public string Artist { get; set; }
            public string Song { get; set; }
        }


    /// <summary>
    /// The field initializer loads the file, so constructing the service reads it; a missing or
    /// malformed file makes construction throw.
    /// </summary>
    public class ContentServices
        {
             //Load content data from Content.xml. The file is placed in the App_Data folder.

            XElement _conXml = XElement.Load(HttpRuntime.AppDomainAppPath + "\\App_Data\\Content.xml");

            public List<Content> getGameContent()
            {
                // Descendants matches Game elements at any depth; a match lacking an ID, Name or
                // Genre child throws NullReferenceException on .Value.
                var q = from con in _conXml.Descendants("Game")
                        select new Content
                        {
                            Id = con.Element("ID").Value,
                            Name = con.Element("Name").Value,
                            Genre = con.Element("Genre").Value,
                            Artist = null,
                            Song = null
                        };
                // ToList runs the query now, so later calls see the same loaded tree, not later
                // file changes.
                return q.ToList();

            }

            public List<Content> getVideoContent()
            {
                var q = from con in _conXml.Descendants("Video")
                        select new Content
                        {
                            Id = con.Element("ID").Value,
                            Name = con.Element("Name").Value,
                            Genre = null,
                            Artist = null,
                            Song = null
                        };
                return q.ToList();

            }

            public List<Content> getMusicContent()
            {
                // Music leaves Name null, and takes its Genre from the element, as games do.
                var q = from con in _conXml.Descendants("Music")
                        select new Content
                        {
                            Id = con.Element("ID").Value,
                            Artist = con.Element("Artist").Value,
                            Song = con.Element("Song").Value,
                            Genre = con.Element("Genre").Value,
                            Name = null
                        };
                return q.ToList();

            }
        }
