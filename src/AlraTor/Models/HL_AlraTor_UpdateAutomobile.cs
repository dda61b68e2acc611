/*
 * Holds the JSON request body for updating an automobile: its ID, name and type ID, a login token,
 * and a list of image rows. Each image row is five strings: file name, storage name, share code,
 * file data and public URL. Unlike the other update requests in this folder, this one has no UID
 * property. Newtonsoft.Json serializes each property under the name in its JsonProperty attribute,
 * and no value is checked here.
 */
namespace AlraTor.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System.Collections;
    using System.Collections.Generic;
    using System.Net.Http;

    /// <summary>
    /// UpdateAutomobileImageRows
    /// </summary>
    public partial class UpdateAutomobileImageRows
    {
        /// <summary>
        /// Initializes a new instance of the UpdateAutomobileImageRows class.
        /// </summary>
        public UpdateAutomobileImageRows() {}
        
        /// <summary>
        /// Initializes a new instance of the UpdateAutomobileImageRows class.
        /// </summary>
        public UpdateAutomobileImageRows(string fileName = default(string), string storageName = default(string), string shareCode = default(string), string fileData = default(string), string publicURL = default(string))
        {
            // Every image field is a string that defaults to null, so a row built with only
            // fileName set serializes its other four fields as whatever the serializer settings do
            // with nulls.
            FileName = fileName;
            StorageName = storageName;
            ShareCode = shareCode;
            FileData = fileData;
            PublicURL = publicURL;
        }
        
        [JsonProperty(PropertyName = "FileName")]
        public string FileName { get; set; }
        
        [JsonProperty(PropertyName = "StorageName")]
        public string StorageName { get; set; }
        
        [JsonProperty(PropertyName = "ShareCode")]
        public string ShareCode { get; set; }
        
        /// <summary>
        /// FileData is typed as a string, so any file content must already be in text form before
        /// it is put here.
        /// </summary>
        [JsonProperty(PropertyName = "FileData")]
        public string FileData { get; set; }
        
        [JsonProperty(PropertyName = "PublicURL")]
        public string PublicURL { get; set; }
    
    }

    /// <summary>
    /// HL_AlraTor_UpdateAutomobile
    /// </summary>
    public partial class UpdateAutomobileRqstMdl
    {
        /// <summary>
        /// Initializes a new instance of the UpdateAutomobileRqstMdl class.
        /// </summary>
        public UpdateAutomobileRqstMdl() {}
        
        /// <summary>
        /// Initializes a new instance of the UpdateAutomobileRqstMdl class.
        /// </summary>
        public UpdateAutomobileRqstMdl(string loginToken = default(string), int? automobileID = default(int?), string automobile = default(string), int? automobileTypeID = default(int?), IList<UpdateAutomobileImageRows> updateAutomobileImageRows = default(IList<UpdateAutomobileImageRows>))
        {
            // Values are assigned as given; automobileID and automobileTypeID are nullable, so
            // leaving them out sends no number rather than zero.
            LoginToken = loginToken;
            AutomobileID = automobileID;
            Automobile = automobile;
            AutomobileTypeID = automobileTypeID;
            this.UpdateAutomobileImageRows = updateAutomobileImageRows;
        }
        
        [JsonProperty(PropertyName = "LoginToken")]
        public string LoginToken { get; set; }
        
        [JsonProperty(PropertyName = "AutomobileID")]
        public int? AutomobileID { get; set; }
        
        [JsonProperty(PropertyName = "Automobile")]
        public string Automobile { get; set; }
        
        [JsonProperty(PropertyName = "AutomobileTypeID")]
        public int? AutomobileTypeID { get; set; }
        
        /// <summary>
        /// The lowercase key differs from the PascalCase property name; the image list itself is
        /// kept by reference, not copied.
        /// </summary>
        [JsonProperty(PropertyName = "updateAutomobileImageRows")]
        public IList<UpdateAutomobileImageRows> UpdateAutomobileImageRows { get; set; }
    
    }
}
