/*
 * Abstract base for one movie's descriptive text (title, cast, rating, release date, genre,
 * synopsis and similar fields), plus a cover image and a chapter list. Subclasses such as the
 * DVR-MS reader fill these properties in ReadMetaData and push them back out in WriteMetaData.
 * Every string setter runs CleanString on the stored value, so text set through a property never
 * holds curly braces.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace DVDLibraryManager
{
    public abstract class MovieMetaData
    {
        #region Variables
        private string m_MovieTitle;
        private string m_Studio;
        private string m_LeadPerformer;
        private string m_Director;
        private string m_MPAARating;
        private string m_Language;
        private string m_ReleaseDate;
        private string m_Genre;
        private string m_CoverArt;
        private string m_DataProvider;
        private string m_Duration;
        private string m_Synopsis;
        private Image  m_CoverArtImage;
        private List<DVDChapter> m_Chapters;
        #endregion

        #region Constructors
        /// <summary>
        /// Starts every string as empty rather than null, so readers such as the DVR-MS writer can
        /// call Length or Replace on values that were never set. Chapters starts as an empty list
        /// and CoverArtImage as null.
        /// </summary>
        public MovieMetaData()
        {
            m_MovieTitle = "";
            m_Studio = "";          
            m_LeadPerformer = "";        
            m_Director      = "";            
            m_MPAARating    = "";              
            m_Language      = "";          
            m_ReleaseDate   = "";             
            m_Genre         = "";       
            m_CoverArt      = "";            
            m_DataProvider  = "";                  
            m_Duration      = "";          
            m_Synopsis      = "";    
            m_CoverArtImage = null;
            m_Chapters      = new List<DVDChapter>();
        }
        #endregion
        
        /// <summary>
        /// Swaps curly braces for parentheses in place; for example "Alien {Director's Cut}"
        /// becomes "Alien (Director's Cut)". Each setter stores the value first and then cleans the
        /// field by ref.
        /// </summary>
        private void CleanString(ref string s)
        {
            s = s.Replace('{', '(');
            s = s.Replace('}', ')');
            return;
        }

        #region Abstract Functions

        /// <summary>
        /// Implementations write the current properties to the given path and report success; the
        /// DVR-MS version returns false only when the tag write throws.
        /// </summary>
        public abstract bool WriteMetaData(string destination);
        /// <summary>
        /// Implementations assign through the setters, so values read from a file are cleaned too.
        /// </summary>
        public abstract bool  ReadMetaData(string source);

        #endregion

        #region Properties
        /// <summary>
        /// The getter returns the cleaned text, not what was assigned. Assigning null throws inside
        /// CleanString.
        /// </summary>
        public string MovieTitle
        {
             get { return m_MovieTitle; }
             set { m_MovieTitle = value; 
              CleanString(ref m_MovieTitle); 
            }
        }
        public string Studio
        {
            get { return m_Studio; }
            set { m_Studio = value; 
              CleanString(ref m_Studio); 
            }
        }

        public string LeadPerformer
        {
            get { return m_LeadPerformer; }
            set { m_LeadPerformer = value; 
              CleanString(ref m_LeadPerformer); 
            }
        }

        public string Director
        {
            get { return m_Director; }
            set { m_Director = value; 
              CleanString(ref m_Director); 
            }
        }

        public string MPAARating
        {
            get { return m_MPAARating; }
            set { m_MPAARating = value; 
              CleanString(ref m_MPAARating); 
            }
        }

        public string Language
        {
            get { return m_Language; }
            set { m_Language = value; 
              CleanString(ref m_Language); 
            }
        }

        public string ReleaseDate
        {
            get { return m_ReleaseDate; }
            set { m_ReleaseDate = value; 
              CleanString(ref m_ReleaseDate); 
            }
        }

        public string Genre
        {
            get { return m_Genre; }
            set { m_Genre = value; 
              CleanString(ref m_Genre); 
            }
        }

        public string CoverArt
        {
            get { return m_CoverArt; }
            set { m_CoverArt = value; 
              CleanString(ref m_CoverArt); 
            }
        }

        public string DataProvider
        {
            get { return m_DataProvider; }
            set { m_DataProvider = value; 
              CleanString(ref m_DataProvider); 
            }
        }
        public string Duration
        {
            get { return m_Duration; }
            set { m_Duration = value; 
              CleanString(ref m_Duration); 
            }
        }
        public string Synopsis
        {
            get { return m_Synopsis; }
            set { m_Synopsis = value; 
              CleanString(ref m_Synopsis); 
            }
        }

        /// <summary>
        /// CoverArtImage and Chapters are stored as given, with no cleaning. Chapters returns the
        /// live list, so callers that add to it change this object.
        /// </summary>
        public Image CoverArtImage
        {
            get { return m_CoverArtImage; }
            set { m_CoverArtImage = value; }
        }

        public List<DVDChapter> Chapters
        {
            get { return m_Chapters; }
            set { m_Chapters = value; }
        }

	    #endregion
    }

}
