/*
 * Holds descriptive strings for one location in a mutable object whose six properties each read
 * and write one private field directly, with no validation or conversion.
 */
namespace DemoApp
{
    #region Location Template class
    public class LocationTemplate
    {
        /// <summary>
        /// Every field starts as null until its property is assigned, so readers should expect null
        /// for any value never set.
        /// </summary>
        private string m_CountryName;
        private string m_DisplayName;
        private string m_CityName;
        private string m_Continent;
        private string m_LocationId;
        private string m_Type;

        public string CountryName
        {
            get
            {
                return m_CountryName;
            }
            set
            {
                this.m_CountryName = value;
            }
        }

        public string DisplayName
        {
            get
            {
                return m_DisplayName;
            }
            set
            {
                this.m_DisplayName = value;
            }
        }

        public string CityName
        {
            get
            {
                return m_CityName;
            }
            set
            {
                this.m_CityName = value;
            }
        }

        public string Continent
        {
            get
            {
                return m_Continent;
            }
            set
            {
                this.m_Continent = value;
            }
        }

        /// <summary>
        /// The identifier is stored as given; nothing here checks uniqueness or format, and empty
        /// or null values are accepted.
        /// </summary>
        public string LocationId
        {
            get
            {
                return m_LocationId;
            }
            set
            {
                this.m_LocationId = value;
            }
        }

        /// <summary>
        /// This property reads and writes the m_Type field declared above.
        /// </summary>
        public string locationtype
        {
            get
            {
                return m_Type;
            }
            set
            {
                this.m_Type = value;
            }
        }
    }
    #endregion
}
