/*
 * One sale lead, made of a numeric JobID and string fields. SaleLeadListAdapter shows JobID,
 * A_name, A_dueDate, A_leadDate and A_regno as labelled text. It also uses A_mobile for the call
 * button's label and its tel: URI.
 */
namespace quaneno.Collection
{
    public class SaleLeadList
    {
        public int JobID { get; set; }
        public string A_name { get; set; }
        public string A_regno { get; set; }
        public string A_mobile { get; set; }
        public string A_odo { get; set; }
        public string A_mail { get; set; }
        public string A_dueDate { get; set; }
        public string A_leadDate { get; set; }
        public string A_pAdd1 { get; set; }
        public string A_pAdd2 { get; set; }
        public string A_pAdd3 { get; set; }
        public string A_dAdd1 { get; set; }
        public string A_dAdd2 { get; set; }
        public string A_dAdd3 { get; set; }
        public string A_pCity { get; set; }
        public string A_dCity { get; set; }
        public string A_pPinCode { get; set; }
        public string A_dPinCode { get; set; }
        public string A_Description { get; set; }

        public string A_Type { get; set; }

    }
}
