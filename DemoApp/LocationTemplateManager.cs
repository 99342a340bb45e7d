/*
 * Builds a lookup of location templates keyed by location ID from a decoded JSON Hashtable. It
 * reads two lists, "locations" and "onpremise_pollers". DisplayLocation then turns a list of IDs
 * into a comma-separated string of display names. Templates stay in the dictionary across calls to
 * populateLocationTemplate, and a later entry replaces an earlier one with the same ID.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace DemoApp
{
    public class LocationTemplateManager
    {
        /// <summary>
        /// Templates from both lists share this one map, so a poller and a location with the same
        /// ID overwrite each other.
        /// </summary>
        Dictionary<String, LocationTemplate> locationTemplates = new Dictionary<String, LocationTemplate>();
        public void populateLocationTemplate(Hashtable table)
        {
            if (table != null)
            {
                foreach (Object k in table.Keys)
                {
                    if (k.Equals("locations"))
                    {
                        // The value must be an ArrayList of Hashtables; any other type makes these
                        // casts throw InvalidCastException.
                        ArrayList locationsList = (ArrayList)table["locations"];
                        foreach (var value in locationsList)
                        {
                            LocationTemplate locationTemplate = new LocationTemplate();
                            locationTemplate.locationtype = "locations";
                            Hashtable locationTable = (Hashtable)value;
                            // Each key must be present, because a missing key gives null and
                            // ToString then throws NullReferenceException.
                            locationTemplate.DisplayName = locationTable["display_name"].ToString();
                            locationTemplate.CountryName = locationTable["country_name"].ToString();
                            locationTemplate.CityName = locationTable["city_name"].ToString();
                            locationTemplate.Continent = locationTable["continent"].ToString();
                            locationTemplate.LocationId = locationTable["location_id"].ToString();
                            locationTemplates[locationTemplate.LocationId] = locationTemplate;

                        }
                    }

                    if (k.Equals("onpremise_pollers"))
                    {
                        ArrayList onpremise_pollersList = (ArrayList)table["onpremise_pollers"];
                        foreach (var value in onpremise_pollersList)
                        {
                            LocationTemplate locationTemplate = new LocationTemplate();
                            // Pollers carry only a display name and an ID, so their other template
                            // fields keep their defaults.
                            locationTemplate.locationtype = "onpremise_pollers";
                            Hashtable locationTable = (Hashtable)value;
                            locationTemplate.DisplayName = locationTable["display_name"].ToString();
                            locationTemplate.LocationId = locationTable["location_id"].ToString();
                            locationTemplates[locationTemplate.LocationId] = locationTemplate;
                        }
                    }
                }
            }
        }

        public String DisplayLocation(List<string> locationIds)
        {
            string displayName = string.Empty;

            // A null list throws here, and an empty list returns an empty string.
            foreach (String locationId in locationIds)
            {
                // Unknown IDs are skipped silently.
                if (locationTemplates.ContainsKey(locationId))
                {
                    // Each name is followed by ", ", so the result keeps a trailing separator. For
                    // example, IDs "a" and "b" with names X and Y give "X, Y, ".
                    displayName += locationTemplates[locationId].DisplayName + ", ";
                }
            }
            return displayName;
        }
    }
}
