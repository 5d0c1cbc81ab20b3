/*
 * Entity Framework ObjectContext exposing Game, Music and Video entity sets under the container
 * name ContentConnectionString. Each constructor turns on lazy loading and then calls the
 * OnContextCreated hook.
 */
namespace SiteContentModel
{
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Core.EntityClient;
    
    public partial class ContentConnectionString : ObjectContext
    {
        /// <summary>
        /// Uses the connection string of that name from the application configuration.
        /// </summary>
        public ContentConnectionString()
            : base("name=ContentConnectionString", "ContentConnectionString")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
            OnContextCreated();
        }
    
        public ContentConnectionString(string connectionString)
            : base(connectionString, "ContentConnectionString")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
            OnContextCreated();
        }
    
        public ContentConnectionString(EntityConnection connection)
            : base(connection, "ContentConnectionString")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
            OnContextCreated();
        }
        /// <summary>
        /// If no other part of the partial class implements this, the calls to it do nothing.
        /// </summary>
        partial void OnContextCreated();

        #region ObjectSet Properties
        public ObjectSet<Game> Games
        {
            // The set is created on first access and cached in the field, so later reads return
            // the same ObjectSet.
            get { return _Games  ?? (_Games = CreateObjectSet<Game>("Games")); }
        }
        private ObjectSet<Game> _Games;
        public ObjectSet<Music> Musics
        {
            get { return _Musics  ?? (_Musics = CreateObjectSet<Music>("Musics")); }
        }
        private ObjectSet<Music> _Musics;
        public ObjectSet<Video> Videos
        {
            get { return _Videos  ?? (_Videos = CreateObjectSet<Video>("Videos")); }
        }
        private ObjectSet<Video> _Videos;

        #endregion


        #region AddTo Methods
   
        /// <summary>
        /// AddObject only marks the entity as Added; SaveChanges must be called to write it to the
        /// store.
        /// </summary>
        public void AddToGames(Game game)
        {
            base.AddObject("Games", game);
        }

        public void AddToMusics(Music music)
        {
            base.AddObject("Musics", music);
        }

        public void AddToVideos(Video video)
        {
            base.AddObject("Videos", video);
        }

        #endregion

    }
}
