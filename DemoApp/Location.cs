/*
 * Holds one profile's ID, name, primary location and a list of secondary locations.
 */
using System;
using System.Collections.Generic;

namespace DemoApp
{
    public class Location
    {
        public Int64 ProfileID { get; set; }
        public String ProfileName { get; set; }
        public String PrimaryLocation { get; set; }
        /// <summary>
        /// The private setter means callers can only add to the list made in the constructor, not
        /// replace it.
        /// </summary>
        public List<String> SecondaryLocations { get; private set; }

        public Location()
        {
            SecondaryLocations = new List<String>();
        }

        public override string ToString()
        {
            // Returns null when ProfileName was never set.
            return ProfileName;
        }
    }
}
