/*
 * Talks to an HTTP JSON service and turns its answers into Hashtable and ArrayList values for the
 * wizard pages. Every call goes through Request. Request builds the URL from GlobalData, sends an
 * optional JSON body, records the response status in GlobalData and returns the parsed body. Get
 * adds the rule that only a 200 answer counts. getLocationDetails is run on its own thread, so it
 * delivers its result through the populateLocations event rather than a return value.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using csExWB;

namespace DemoApp
{
    /// <summary>
    /// Singleton client of the monitoring service at GlobalData's HostName and PortNo. Each request
    /// carries GlobalData's ScopeEvsavo and stores the answer's status code in GlobalData.
    /// </summary>
    public class GeneralUtils
    {
        /// <summary>
        /// Created on first use by getInstance and shared by every later caller.
        /// </summary>
        private static GeneralUtils gu = null;
        /// <summary>
        /// Filled by getLocationDetails; callers reach it through the LocationTemplateManager
        /// property to turn location ids into display names.
        /// </summary>
        private LocationTemplateManager locationTemplateManager = new LocationTemplateManager();

        public delegate void PopulateLocations(List<Location> locations);

        /// <summary>
        /// Raised once by getLocationDetails, which then drops its subscribers.
        /// </summary>
        public event PopulateLocations populateLocations;

        public static GeneralUtils getInstance()
        {
            if (gu == null)
            {
                gu = new GeneralUtils();
            }
            return gu;
        }

        public LocationTemplateManager LocationTemplateManager
        {
            get { return locationTemplateManager; }
        }

        /// <summary>
        /// Fills the location template, then hands the location profiles to the subscribers; an
        /// empty list when the server can't be reached or answers with an error.
        /// </summary>
        public void getLocationDetails()
        {
            List<Location> locations = new List<Location>();
            // The template is filled before the profiles are read; when the template request
            // fails, null is passed to populateLocationTemplate.
            locationTemplateManager.populateLocationTemplate(Get("/api/location_template") as Hashtable);
            ArrayList profiles = Get("/api/location_profiles") as ArrayList;
            if (profiles != null)
            {
                foreach (Hashtable profile in profiles)
                {
                    Location location = new Location();
                    location.ProfileID = Convert.ToInt64(profile["profile_id"]);
                    location.ProfileName = profile["profile_name"].ToString();
                    location.PrimaryLocation = profile["primary_location"].ToString();
                    // Each profile's secondary_locations array becomes a list of id strings; for
                    // example [3, 7] gives "3" and "7".
                    foreach (object locationId in (ArrayList)profile["secondary_locations"])
                    {
                        location.SecondaryLocations.Add(locationId.ToString());
                    }
                    locations.Add(location);
                }
            }
            // The event is copied and cleared before it is raised, so each subscription fires once
            // and a later LoadLocations must subscribe again.
            PopulateLocations subscribers = populateLocations;
            populateLocations = null;
            if (subscribers != null)
            {
                subscribers(locations);
            }
        }

        /// <summary>
        /// "keys" holds the transactions' names and "values" their ids in the same order; null on
        /// failure.
        /// </summary>
        public Hashtable GetTransactionNames()
        {
            ArrayList transactions = Get("/api/transactions") as ArrayList;
            if (transactions == null)
            {
                return null;
            }
            ArrayList keys = new ArrayList();
            ArrayList values = new ArrayList();
            foreach (Hashtable transaction in transactions)
            {
                keys.Add(transaction["sequence_name"]);
                values.Add(transaction["sequence_id"]);
            }
            Hashtable names = new Hashtable();
            names["keys"] = keys;
            names["values"] = values;
            return names;
        }

        public ArrayList GetUrlsForTransaction(string sequenceId)
        {
            // The id is escaped so that characters such as / or spaces stay inside one path
            // segment. The result is null when the request fails or the answer has no steps array.
            Hashtable transaction = Get("/api/transactions/" + Uri.EscapeDataString(sequenceId)) as Hashtable;
            return transaction == null ? null : transaction["steps"] as ArrayList;
        }

        /// <summary>
        /// Replaces the steps of GlobalData's UpdateSequenceID with its FilteredURLs.
        /// </summary>
        public Hashtable UpdateToServer()
        {
            GlobalData gd = GlobalData.getInstance();
            Hashtable body = new Hashtable();
            body["steps"] = gd.FilteredURLs;
            // The body carries only the steps; the transaction id goes in the path.
            return Request("PUT", "/api/transactions/" + Uri.EscapeDataString(gd.UpdateSequenceID), body) as Hashtable;
        }

        public Hashtable SaveToServer()
        {
            GlobalData gd = GlobalData.getInstance();
            Hashtable body = new Hashtable();
            body["sequence_name"] = gd.SaveSequenceName;
            body["poll_interval"] = gd.PollInterval;
            body["location_profile_id"] = gd.LocationProfileId;
            body["steps"] = gd.FilteredURLs;
            // Reads values stored by the save page's isDataValid and by the location page, so both
            // must have run first.
            return Request("POST", "/api/transactions", body) as Hashtable;
        }

        /// <summary>
        /// The decoded answer when the server answers 200, else null.
        /// </summary>
        private object Get(String path)
        {
            object answer = Request("GET", path, null);
            // StatusCode is the one Request just stored, so a 404 or 500 answer with a JSON body
            // still gives null here.
            return GlobalData.getInstance().StatusCode == HttpStatusCode.OK ? answer : null;
        }

        /// <summary>
        /// The decoded answer, also of an error status; null when the server can't be reached.
        /// </summary>
        private object Request(String method, String path, Hashtable body)
        {
            GlobalData gd = GlobalData.getInstance();
            String scheme = (gd.UseHttps || gd.PortNo == 443) ? "https" : "http";
            String url = scheme + "://" + gd.HostName + ":" + gd.PortNo + path + "?scope=" + Uri.EscapeDataString(gd.ScopeEvsavo);
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                request.Method = method;
                if (body != null)
                {
                    // The body is serialised to JSON and written as UTF-8 before GetResponse is
                    // called, as HttpWebRequest requires.
                    byte[] data = Encoding.UTF8.GetBytes(new JSONAdapter().ToJSON(body));
                    request.ContentType = "application/json";
                    using (Stream stream = request.GetRequestStream())
                    {
                        stream.Write(data, 0, data.Length);
                    }
                }
                HttpWebResponse response;
                try
                {
                    response = (HttpWebResponse)request.GetResponse();
                }
                catch (WebException ex)
                {
                    // An error status arrives as a WebException that still carries the response,
                    // so its body is read like a success. With no response, such as a connection
                    // failure, the exception is rethrown to the outer catch.
                    response = ex.Response as HttpWebResponse;
                    if (response == null)
                    {
                        throw;
                    }
                }
                using (response)
                using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                {
                    gd.StatusCode = response.StatusCode;
                    return JSON_Parsing.JSON_Object_Parsing(reader.ReadToEnd());
                }
            }
            catch (Exception ex)
            {
                // Every network or parsing failure is logged and turned into null, so callers
                // never receive these exceptions.
                Logger.Log("GeneralUtils :: " + method + " " + path + " :: Exception = " + ex.Message);
                return null;
            }
        }
    }
}
