namespace teltazo.sazeman
{
    /// <summary>
    /// The association dialog for an organisation unit: no permit field, since a unit's
    /// no_tashakol is always 3, and after a save the vahed that opened it reloads its list.
    /// </summary>
    public class vahed_parvandeh : folder_vahed.tashakol
    {
        /// <summary>The vahed that opened the dialog.</summary>
        public vahed opener { get; set; }

        public vahed_parvandeh()
        {
            no_tashakol_sabet = 3;
            this.Name = "vahed_parvandeh";
            this.Text = "واحد سازمانی";
        }

        protected override void form_record()
        {
            opener.form_record();
        }
    }
}
