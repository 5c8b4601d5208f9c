namespace Solveno.Quarino.StdWindowControls
{
    /// <summary>
    /// One field of a layout: which record field it shows, how it is edited and the value it holds.
    /// </summary>
    public class CoreLine
    {
        #region CONSTRUCTOR
        public CoreLine(string name, string valueField, string typeOfField, string dataSource)
        {
            this.Name = name;
            this.ValueField = valueField;
            this.TypeOfField = typeOfField;
            this.DataSource = dataSource;
        }
        #endregion CONSTRUCTOR

        #region PROPERTIES
        /// <summary>Name of the field in the layout.</summary>
        public string Name { get; set; }

        /// <summary>Record field the value is read from and written to.</summary>
        public string ValueField { get; set; }

        /// <summary>Kind of field, which decides the control used to edit it.</summary>
        public string TypeOfField { get; set; }

        /// <summary>Source of the choices for lookup fields.</summary>
        public string DataSource { get; set; }

        /// <summary>Value shown when the record has none.</summary>
        public string DefaultValue { get; set; }

        /// <summary>Value currently selected or entered.</summary>
        public string Value { get; set; }

        /// <summary>True when the field takes part in duplicate checks.</summary>
        public bool DeDupeRecord { get; set; }
        #endregion PROPERTIES
    }
}
