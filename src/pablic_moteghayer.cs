/*
 * Holds process-wide static values that any code can read and change, and offers helpers for
 * Persian (solar) calendar dates and clock time. The date helpers take or produce text in
 * year/month/day form split on '/', and use System.Globalization.PersianCalendar for conversion.
 * data_shamci_to_meladi and t_or_t parse their input the same way; Get_tarekh_samsi and Get_saat
 * format the current local time.
 */
using System;
using System.Windows.Forms;

namespace teltazo
{
    class pablic_moteghayer
    {
        /// <summary>
        /// Public mutable statics: the int fields start at 0 and the strings start empty until code
        /// sets them. No locking is used.
        /// </summary>
        public static String con = "";
        public static int id_vahed = 0;
        public static int id_malek = 0;
        public static int id_saken = 0;
        public static int id_sanad_mali = 0;
        public static int id_karbar = 0;
      
        public static int v_tarh_int=0;

        public static int no_karbar_masjedmehvari = 0;
        public static int id_tasakol = 0;
        public static int id_pymankar = 0;
        public static int id_pymankar_form = 0;
        public static int id_tashakol_form = 0;
        public static int id_serves = 0;
        public static int rez_serves_form = 0;
        public static int id_serves_form = 0;
        public static int id_onvan_peymankar = 0;
        public static int id_grup_nazer = 0;
        public static int id_sapt_t = 0;
        public static int id_masjed_form = 0;
        public static int id_masjed_form_arkan = 0;
        public static int id_arkan_masjed = 0;
        public static int id_masjed_form_tashakol = 0;
        public static int id_tashakol_masjed = 0;
        public static int id_khadamat = 0;
        public static int id_khedmat_masjed = 0;
        public static int id_onvan_khedmat_rokesh = 0;
        public static int id_list_khadamat_form = 0;
        public static int no_darkhast_khedmat = 0;
        public static int t_report = 0;
        public static int vazeyat_masjedmehvari_karbar = 0;
        public static int no_tashakol = 0;
        public static int id_mantaghe_form_rokesh_masjedmehvari = 0;
        public static int id_mantaghe_sarfasl = 0;
        public static int id_form_id_tarh= 0;
        public static int id_grup_eftari = 0;
        public static int v_eftari_int = 0;
        public static String v_eftari_tarekh = "";
        
        public static int id_markaz_hazeneh = 0;

        
        public static string name_karbar="";


        public static String data_shamci_to_meladi(String f)
        {
            System.Globalization.PersianCalendar pc = new System.Globalization.PersianCalendar();

            // The input must have at least three '/'-separated numeric parts in year, month, day
            // order; otherwise the indexing or int.Parse throws.
            string[] miladiGir = f.Split('/');

            DateTime tarikhMiladiyePorsAz =
             pc.ToDateTime(int.Parse(miladiGir[0])
             , int.Parse(miladiGir[1])
                                 , int.Parse(miladiGir[2]), 0, 0, 0, 0);

            // Month and day are not zero-padded, so a month of 5 comes out as "5", unlike the
            // padded output of Get_tarekh_samsi.
            return tarikhMiladiyePorsAz.Year + "/" + tarikhMiladiyePorsAz.Month + "/" + tarikhMiladiyePorsAz.Day;
        }

        public static String Get_tarekh_samsi()
        {
            System.Globalization.PersianCalendar pc = new System.Globalization.PersianCalendar();

            DateTime DT = System.DateTime.Now;
            string tarikh = "";

            string TarikhMinSal = pc.GetYear(DT).ToString();
            // A single-digit month gets a leading zero, so 3 becomes "03"; the day below is padded
            // the same way, but the year is not.
            string TarikhMinMah = pc.GetMonth(DT).ToString().Length == 1 ? "0" + pc.GetMonth(DT).ToString() : pc.GetMonth(DT).ToString();
            string TarikhMinRooz = pc.GetDayOfMonth(DT).ToString().Length == 1 ? "0" + pc.GetDayOfMonth(DT).ToString() : pc.GetDayOfMonth(DT).ToString();

            tarikh = string.Format("{0}/{1}/{2}", TarikhMinSal, TarikhMinMah, TarikhMinRooz);

            return tarikh;
        }

        public static String t_or_t(String f)
        {
            System.Globalization.PersianCalendar pc = new System.Globalization.PersianCalendar();


            string[] miladiGir = f.Split('/');

            // Parsed the same way as data_shamci_to_meladi, so the same input rules and exceptions
            // apply.
            DateTime tarikhMiladiyePorsAz =
                 pc.ToDateTime(int.Parse(miladiGir[0])
                 , int.Parse(miladiGir[1])
                                     , int.Parse(miladiGir[2]), 0, 0, 0, 0);

            DateTime today = DateTime.Now;
            // Dropping the time of day leaves both values at midnight, so the difference counts
            // whole days.
            today = new DateTime(today.Year, today.Month, today.Day);

            // A result above zero means a future date and a negative one a past date; a date three
            // days ahead gives "3", and today gives "0".
            return (tarikhMiladiyePorsAz - today).TotalDays.ToString();
        }

        public static String Get_saat()
        {
            DateTime saat = DateTime.Now;
            // The "0#" format pads each part to two digits, so 9:05:07 becomes "09 : 05 : 07",
            // with spaces around each colon.
            string sat = saat.Hour.ToString("0#") + " : " + saat.Minute.ToString("0#") + " : " + saat.Second.ToString("0#");
            return sat;
        }
 

 



    }
}
