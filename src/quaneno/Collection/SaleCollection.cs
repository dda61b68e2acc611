/*
 * String fields of one automobile entry; VehicleListAdapter shows Automobile and loads ShareCode
 * as the picture address.
 */
namespace quaneno.Collection
{
    public class SaleCollection
    {
        public string Automobile { get; set; }
        public string AutomobileID { get; set; }
        public string AutomobileType { get; set; }
        public string AutomobileTypeID { get; set; }
        public string StorageName { get; set; }
        public string ShareCode { get; set; }

    }
}
