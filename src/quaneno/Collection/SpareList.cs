/*
 * One spare job record. SpareAdapter shows JobID, A_name, A_leadDate and A_dueDate, and an
 * A_dueDate of "Overdue" selects the overdue icon.
 */
using System;
namespace quaneno.Collection
{
    public class SpareList
    {
        public int JobID { get; set; }
        public String A_name { get; set; }
        public string A_mail { get; set; }
        public string A_mobile { get; set; }
        public string A_dueDate { get; set; }
        public String A_leadDate { get; set; }
        public string A_Cmnts { get; set; }
        public string A_File { get; set; }

    }
}
