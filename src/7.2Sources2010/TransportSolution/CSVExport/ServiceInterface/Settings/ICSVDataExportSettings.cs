namespace Agilent.B1500.Transport.CSVExport.ServiceInterface
{
	/// <summary>
	/// Settings for CSV export
	/// </summary>
	public interface ICSVDataExportSettings
	{
		#region === Identification section ===

		/// <summary>
		/// Identification section turn on
		/// </summary>
		bool IdentificationSectionTurnOn
		{
			// The copy constructors and SetDefaultSettings(dest) in CSVDataExportSettings write
			// every member here through its setter. A member added here needs a line in both, and
			// a field initializer if its default is not false or zero.
			get;
            set;
		}
		/// <summary>
		/// Identification section save mode
		/// </summary>
		ESaveMode IdentificationSectionSaveMode
		{
			// The zero member, SaveWith, is the default for both this and
			// SetupDataSectionSaveMode.
			get;
            set;
		}
		/// <summary>
		/// Identification setup title
		/// </summary>
		bool IdentificationSetupTitle
		{
			get;
            set;
		}
		/// <summary>
		/// Identification classic test name
		/// </summary>
		bool IdentificationClassicTestName
		{
            get;
            set;
		}
		/// <summary>
		/// Identification application test name
		/// </summary>
		bool IdentificationApplicationTestName
		{
			get;
            set;
		}
		/// <summary>
		/// Identification test date
		/// </summary>
		bool IdentificationTestDate
		{
			get;
            set;
		}
		/// <summary>
		/// Identification test time
		/// </summary>
		bool IdentificationTestTime
		{
			get; 
            set;
		}
		/// <summary>
		/// Identification device ID
		/// </summary>
		bool IdentificationDeviceID
		{
			get;
            set;
		}
		/// <summary>
		/// Identification count
		/// </summary>
		bool IdentificationCount
		{
			get;
            set;
		}
		/// <summary>
		/// Identification flags
		/// </summary>
		bool IdentificationFlags
		{
			get;
            set;
		}
		/// <summary>
		/// Identification remarks
		/// </summary>
		bool IdentificationRemarks
		{
			get;
            set;
		}
		/// <summary>
		/// Identification parameters <para/>
		/// Identification parameters (BL_CSV)
		/// </summary>
		bool IdentificationParameters
		{
			get;
            set;
		}
		/// <summary>
		/// BL_CSV
		/// </summary>
		bool IsExportParameters
		{
			get;
            set;
		}
		/// <summary>
		/// Identification redirect data
		/// </summary>
		bool IdentificationRedirectData
		{
			get;
            set;
		}
		#endregion ==================

		#region === Setup data section ===
		/// <summary>
		/// Setup data section turn on
		/// </summary>
		bool SetupDataSectionTurnOn
		{
			get;
            set;
		}
		/// <summary>
		/// Setup data section save mode
		/// </summary>
		ESaveMode SetupDataSectionSaveMode
		{
			get;
            set;
		}
		/// <summary>
		/// Setup data section tag information
		/// </summary>
		bool SetupDataSectionTagInformation
		{
			get;
            set;
		}
		/// <summary>
		/// Setup data section test parameters
		/// </summary>
		bool SetupDataSectionTestParameters
		{
			get;
            set;
		}
		/// <summary>
		/// Setup data section DUT parameters
		/// </summary>
		bool SetupDataSectionDUTParameters
		{
			get;
            set;
		}
		/// <summary>
		/// Setup data section analysis setup
		/// </summary>
		bool SetupDataSectionAnalysisSetup
		{
			get;
            set;
		}
		/// <summary>
		/// Setup data section redirect
		/// </summary>
		bool SetupDataSectionRedirect
		{
			get;
            set;
		}
		
		#endregion ==================

		#region === Measurement data section ===
		/// <summary>
		/// Measurement data section tag information <para/>
		/// Measurement data section tag information (BL_CSV)
		/// </summary>
		bool MeasurementDataSectionTagInformation
		{
			get;
            set;
		}
		/// <summary>
		/// Measurement data section dataname <para/>
		/// Measurement data section dataname (BL_CSV)
		/// </summary>
		bool MeasurementDataSectionDatanames
		{
			get;
            set;
		}
		/// <summary>
		/// Measurement data section data units
		/// </summary>
		bool MeasurementDataSectionDataUnits
		{
			get;
            set;
		}
		/// <summary>
		/// Measurement data section dimentions
		/// </summary>
		bool MeasurementDataSectionDimensions
		{
			get;
            set;
		}
		
		#endregion ==================

		#region === Data value section ===
		/// <summary>
		/// Data value section xy graph
		/// </summary>
		bool DataValueXYGraph
		{
			get;
            set;
		}
		/// <summary>
		/// Data value section list display
		/// </summary>
		bool DataValueListDisplay
		{
			get;
            set;
		}
		/// <summary>
		/// Data value section parameter display
		/// </summary>
		bool DataValueParameterDisplay
		{
			get;
            set;
		}
		/// <summary>
		/// Data value section user fuction defined
		/// </summary>
		bool DataValueUserFunctionDefined
		{
			get;
            set;
		}
		/// <summary>
		/// Data value section analysis fuction defined <para/>
		/// Data value section analysis fuction defined (BL_CSV)
		/// </summary>
		bool DataValueAnalysisFunctionDefined
		{
			get;
            set;
		}
		/// <summary>
		/// Data value section user function indirect
		/// </summary>
		bool DataValueUserFunctionIndirect
		{
			get;
            set;
		}
		/// <summary>
		/// Data value section analysis fuction indirect <para/>
		/// Data value section analysis fuction indirect (BL_CSV)
		/// </summary>
		bool DataValueAnalysisFunctionIndirect
		{
			get;
            set;
		}
		/// <summary>
		/// Measurement data section two dimentional array <para/>
		/// Measurement data section two dimentional array (BL_CSV)
		/// </summary>
		bool MeasurementDataSectionTwoDimensionalArray
		{
			// Declared in the data value region and copied and reset together with the data value
			// members, despite its name.
			get;
            set;
		}
		/// <summary>
		/// Data value section orientation (BL_CSV)
		/// </summary>
		EOrientation DataValueOrientation
		{
			// Defaults to RowWise, the zero member of EOrientation.
			get;
            set;
		}
		#endregion
		#region === other ===
		/// <summary>
		/// Quotation
		/// </summary>
		EQuotation Quotation
		{
			// Defaults to None in both implementations. None is not the zero member, so
			// implementations set it explicitly.
			get;
            set;
		}
		/// <summary>
		/// Delimiter
		/// </summary>
		EDelimiter Delimiter
		{
			// The default differs by implementation: Comma for CSVDataExportSettings and Tab for
			// ExcelDataExportSettings.
			get;
            set;
		}
		
		#endregion ==================
		/// <summary>
		/// CSV Default settings
		/// </summary>
		ICSVDataExportSettings DefaultSettings
		{
			// There is only a getter. CSVDataExportSettings rebuilds the default values on every
			// read, so the returned object shows defaults, not this instance's settings.
			get;
		}
	}
    /// <summary>
    /// Interface for CSV Setting
    /// </summary>
	public interface IExcelDataExportSettings:
		ICSVDataExportSettings
    {
        /// <summary>
        /// Manual list (BL_CSV) <para/>
        /// Manual list
        /// </summary>
        bool ManualList
        {
            // ExcelDataExportSettings sets each member here in its parameterless constructor, its
            // copy constructor and its SetDefaultSettings override, so a new member needs a line
            // in all three.
            get;
            set;
        }
        /// <summary>
        /// Manual graph (BL_CSV) <para/>
        /// Manual graph
        /// </summary>
        bool ManualGraph
        {
            get;
            set;
        }
        /// <summary>
        /// Manual customized list (BL_CSV) <para/>
        /// Manual customized list
        /// </summary>
        bool ManualCustomizedList
        {
            get;
            set;
        }
        /// <summary>
        /// Auto list (BL_CSV) <para/>
        /// Auto list
        /// </summary>
        bool AutoList
        {
            get;
            set;
        }
        /// <summary>
        /// Auto graph (BL_CSV) <para/>
        /// Auto graph
        /// </summary>
        bool AutoGraph
        {
            get;
            set;
        }
        /// <summary>
        /// Auto customized list (BL_CSV) <para/>
        /// Auto customized list
        /// </summary>
        bool AutoCustomizedList
        {
            get;
            set;
        }
        /// <summary>
        /// File name device ID (BL_CSV) <para/>
        /// File name device ID
        /// </summary>
        bool FileNameDeviceId
        {
            get;
            set;
        }
        /// <summary>
        /// File name setupname
        /// </summary>
        bool FileNameSetupName
        {
            get;
            set;
        }
        /// <summary>
        /// File name date (BL_CSV) <para/>
        /// File name date
        /// </summary>
        bool FileNameDate
        {
            get;
            set;
        }
        /// <summary>
        /// File name time (BL_CSV) <para/>
        /// File name time
        /// </summary>
        bool FileNameTime
        {
            get;
            set;
        }
        /// <summary>
        /// CSV Default settings <para/>
        /// CSV Default settings
        /// </summary>
        new IExcelDataExportSettings DefaultSettings
        {
            // This hides the inherited DefaultSettings with a narrower type. An implementing class
            // must still provide the ICSVDataExportSettings version, and ExcelDataExportSettings
            // does so explicitly so that both return the same Excel defaults.
            get;
        }
    }
}
