namespace SiteContentModel
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;

    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="SiteContentModel", Name="Game")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Game : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Game object.
        /// </summary>
        /// <param name="gameID">Initial value of the GameID property.</param>
        public static Game CreateGame(global::System.Int32 gameID)
        {
            Game game = new Game();
            game.GameID = gameID;
            return game;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 GameID
        {
            get
            {
                return _GameID;
            }
            set
            {
                if (_GameID != value)
                {
                    OnGameIDChanging(value);
                    ReportPropertyChanging("GameID");
                    _GameID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("GameID");
                    OnGameIDChanged();
                }
            }
        }
        private global::System.Int32 _GameID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Name
        {
            get
            {
                return _Name;
            }
            set
            {
                OnNameChanging(value);
                ReportPropertyChanging("Name");
                _Name = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Name");
                OnNameChanged();
            }
        }
        private global::System.String _Name;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Genre
        {
            get
            {
                return _Genre;
            }
            set
            {
                OnGenreChanging(value);
                ReportPropertyChanging("Genre");
                _Genre = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Genre");
                OnGenreChanged();
            }
        }
        private global::System.String _Genre;

    
        #endregion

        #region Partial Methods
    
        partial void OnGameIDChanging(global::System.Int32 value);
        partial void OnGameIDChanged();
        partial void OnNameChanging(global::System.String value);
        partial void OnNameChanged();
        partial void OnGenreChanging(global::System.String value);
        partial void OnGenreChanged();
        #endregion
        
    }

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="SiteContentModel", Name="Music")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Music : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Music object.
        /// </summary>
        /// <param name="musicID">Initial value of the MusicID property.</param>
        public static Music CreateMusic(global::System.Int32 musicID)
        {
            Music music = new Music();
            music.MusicID = musicID;
            return music;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 MusicID
        {
            get
            {
                return _MusicID;
            }
            set
            {
                if (_MusicID != value)
                {
                    OnMusicIDChanging(value);
                    ReportPropertyChanging("MusicID");
                    _MusicID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("MusicID");
                    OnMusicIDChanged();
                }
            }
        }
        private global::System.Int32 _MusicID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Artist
        {
            get
            {
                return _Artist;
            }
            set
            {
                OnArtistChanging(value);
                ReportPropertyChanging("Artist");
                _Artist = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Artist");
                OnArtistChanged();
            }
        }
        private global::System.String _Artist;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Song
        {
            get
            {
                return _Song;
            }
            set
            {
                OnSongChanging(value);
                ReportPropertyChanging("Song");
                _Song = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Song");
                OnSongChanged();
            }
        }
        private global::System.String _Song;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Genre
        {
            get
            {
                return _Genre;
            }
            set
            {
                OnGenreChanging(value);
                ReportPropertyChanging("Genre");
                _Genre = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Genre");
                OnGenreChanged();
            }
        }
        private global::System.String _Genre;

    
        #endregion

        #region Partial Methods
    
        partial void OnMusicIDChanging(global::System.Int32 value);
        partial void OnMusicIDChanged();
        partial void OnArtistChanging(global::System.String value);
        partial void OnArtistChanged();
        partial void OnSongChanging(global::System.String value);
        partial void OnSongChanged();
        partial void OnGenreChanging(global::System.String value);
        partial void OnGenreChanged();
        #endregion
        
    }

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="SiteContentModel", Name="Video")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Video : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Video object.
        /// </summary>
        /// <param name="videoID">Initial value of the VideoID property.</param>
        public static Video CreateVideo(global::System.Int32 videoID)
        {
            Video video = new Video();
            video.VideoID = videoID;
            return video;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 VideoID
        {
            get
            {
                return _VideoID;
            }
            set
            {
                if (_VideoID != value)
                {
                    OnVideoIDChanging(value);
                    ReportPropertyChanging("VideoID");
                    _VideoID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("VideoID");
                    OnVideoIDChanged();
                }
            }
        }
        private global::System.Int32 _VideoID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Name
        {
            get
            {
                return _Name;
            }
            set
            {
                OnNameChanging(value);
                ReportPropertyChanging("Name");
                _Name = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Name");
                OnNameChanged();
            }
        }
        private global::System.String _Name;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Link
        {
            get
            {
                return _Link;
            }
            set
            {
                OnLinkChanging(value);
                ReportPropertyChanging("Link");
                _Link = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Link");
                OnLinkChanged();
            }
        }
        private global::System.String _Link;

    
        #endregion

        #region Partial Methods
    
        partial void OnVideoIDChanging(global::System.Int32 value);
        partial void OnVideoIDChanged();
        partial void OnNameChanging(global::System.String value);
        partial void OnNameChanged();
        partial void OnLinkChanging(global::System.String value);
        partial void OnLinkChanged();
        #endregion
        
    }

    #endregion

}
