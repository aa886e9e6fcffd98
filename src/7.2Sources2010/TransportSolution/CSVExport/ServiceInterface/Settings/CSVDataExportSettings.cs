using System;
using System.Xml.Serialization;

namespace Agilent.B1500.Transport.CSVExport.ServiceInterface
{
	/// <summary>
	/// CSV Save mode
	/// </summary>
	public enum ESaveMode
	{
		/// <summary>
		/// Save with measurement data file
		/// </summary>
		SaveWith = 0,
		/// <summary>
		/// Do not save
		/// </summary>
		DoNotSave = 1,
		/// <summary>
		/// Save as separate file
		/// </summary>
		SaveAsSeparate = 2,
	}
	/// <summary>
	/// CSV Orientation
	/// </summary>
	public enum EOrientation
	{
		/// <summary>
		/// Row wise
		/// </summary>
		RowWise = 0,
		/// <summary>
		/// Column wise
		/// </summary>
		ColumnWise = 1,
	}
	/// <summary>
	/// CSV Quotation <para/>
	/// CSV Quotation
	/// </summary>
	public enum EQuotation
	{
		/// <summary>
		/// Single
		/// </summary>
		Single = 0,
		/// <summary>
		/// Double
		/// </summary>
		Double = 1,
		/// <summary>
		/// None
		/// </summary>
		None = 2,
	}
	/// <summary>
	/// CSV Delimiter
	/// </summary>
	public enum EDelimiter
	{
		/// <summary>
		/// Comma
		/// </summary>
		Comma = 0,
		/// <summary>
		/// Tab
		/// </summary>
		Tab = 1,
		/// <summary>
		/// Space
		/// </summary>
		Space = 2,
	}
	/// <summary>
	/// Test kind of measurement
	/// </summary>
	public enum ETestKind
	{
		/// <summary>
		/// Application test
		/// </summary>
		ApplicationTest = 0,
		/// <summary>
		/// Classic test
		/// </summary>
		ClassicTest = 1,
		/// <summary>
		/// QuickTest
		/// </summary>
		QuickTest = 2,
		/// <summary>
		/// None
		/// </summary>
		None = 3,
	}

	/// <summary>
	/// CSV output property class
	/// </summary>
	[Serializable]
	public class CSVDataExportSettings :
		System.MarshalByRefObject,
		ICSVDataExportSettings
    {
        /// <summary>
        /// Fields without an initializer start at false or at the enum's zero member (SaveWith,
        /// RowWise, Comma). Together with the initializers below they equal what
        /// SetDefaultSettings(dest) writes, so a new instance already holds the default values.
        /// </summary>
        private ESaveMode identificationSectionSaveMode;
        private bool identificationParameters;
        private bool isExportParameters;
        private bool identificationRedirectData;
        private ESaveMode setupDataSectionSaveMode;
        private bool setupDataSectionTagInformation;
        private bool setupDataSectionAnalysisSetup;
        private bool setupDataSectionRedirect;
        private bool measurementDataSectionTagInformation;
        private bool measurementDataSectionDataUnits;
        private bool measurementDataSectionDimensions;
        private bool dataValueUserFunctionDefined;
        private bool dataValueAnalysisFunctionDefined;
        private bool dataValueUserFunctionIndirect;
        private bool dataValueAnalysisFunctionIndirect;
        private bool measurementDataSectionTwoDimensionalArray;
        private EOrientation dataValueOrientation;
        private EDelimiter delimiter;
        /// <summary>
        /// Created on the first read of DefaultSettings and reused after that. It is private, so
        /// ExcelDataExportSettings cannot reach it and keeps a cached default object of its own.
        /// </summary>
        private ICSVDataExportSettings defaultSettings;
        /// <summary>
        /// Excluded from XML and not copied by the copy constructor, so it is false on every new,
        /// copied or XML-loaded instance.
        /// </summary>
        private bool bRepeatMeasurement;
        private bool identificationSectionTurnOn = true;
        private bool identificationSetupTitle = true;
        private bool identificationClassicTestName = true;
        private bool identificationApplicationTestName = true;
        private bool identificationTestDate = true;
        private bool identificationTestTime = true;
        private bool identificationDeviceID = true;
        private bool identificationCount = true;
        private bool identificationFlags = true;
        private bool identificationRemarks = true;
        private bool setupDataSectionTurnOn = true;
        private bool setupDataSectionTestParameters = true;
        private bool setupDataSectionDUTParameters = true;
        private bool measurementDataSectionDatanames = true;
        private bool dataValueXYGraph = true;
        private bool dataValueListDisplay = true;
        private bool dataValueParameterDisplay = true;
        /// <summary>
        /// Set explicitly because the zero member of EQuotation is Single, not None.
        /// </summary>
        private EQuotation quotation = EQuotation.None;
        /// <summary>
        /// Set explicitly because the zero member of ETestKind is ApplicationTest, not None.
        /// </summary>
        private ETestKind testKind = ETestKind.None;
        /// <summary>
        /// ctor
        /// </summary>
        public CSVDataExportSettings()
        {
        }
        /// <summary>
        /// Initialize lifetime service
        /// </summary>
        /// <returns></returns>
        public override object InitializeLifetimeService()
        {
            // As a MarshalByRefObject this object is reached through a proxy from other
            // application domains, and the lease decides how long that proxy stays connected.
            System.Runtime.Remoting.Lifetime.ILease lease = (System.Runtime.Remoting.Lifetime.ILease)base.InitializeLifetimeService();
            // Lease times can only be changed while the lease is still in the Initial state;
            // setting them later throws a RemotingException.
            if (lease.CurrentState == System.Runtime.Remoting.Lifetime.LeaseState.Initial)
            {
                // A zero initial lease time means the lease never expires, so the lifetime service
                // never disconnects this object; it lives until its application domain ends.
                lease.InitialLeaseTime = TimeSpan.Zero;
            }
            return lease;
        }
        /// <summary>
        /// Copying <para/>
        /// </summary>
        /// <param name="source">Source</param>
        public CSVDataExportSettings(CSVDataExportSettings source)
        {
            #region === Check input parameter ===
            // A null source leaves every member at its field initializer, which matches the
            // default values. TestKind, IsRepeatMeasurement and the cached default object are
            // never copied, even from a non-null source.
            if (source != null)
            {
                #region Identification section
                // Each member of ICSVDataExportSettings is copied one by one. A new member needs a
                // line here, a line in SetDefaultSettings(dest), and a field initializer if its
                // default is not false or zero.
                this.IdentificationSectionSaveMode = source.IdentificationSectionSaveMode;
                this.IdentificationSectionTurnOn = source.IdentificationSectionTurnOn;
                this.IdentificationSetupTitle = source.IdentificationSetupTitle;
                this.IdentificationApplicationTestName = source.IdentificationApplicationTestName;
                this.IdentificationClassicTestName = source.IdentificationClassicTestName;
                this.IdentificationCount = source.IdentificationCount;
                this.IdentificationDeviceID = source.IdentificationDeviceID;
                this.IdentificationFlags = source.IdentificationFlags;
                this.IdentificationRemarks = source.IdentificationRemarks;
                this.IdentificationParameters = source.IdentificationParameters;
                this.IsExportParameters = source.IsExportParameters;
                this.IdentificationRedirectData = source.IdentificationRedirectData;
                this.IdentificationTestDate = source.IdentificationTestDate;
                this.IdentificationTestTime = source.IdentificationTestTime;
                #endregion ==========================

                #region Setup data section
                this.SetupDataSectionSaveMode = source.SetupDataSectionSaveMode;
                this.SetupDataSectionTurnOn = source.SetupDataSectionTurnOn;
                this.SetupDataSectionTagInformation = source.SetupDataSectionTagInformation;
                this.SetupDataSectionTestParameters = source.SetupDataSectionTestParameters;
                this.SetupDataSectionDUTParameters = source.SetupDataSectionDUTParameters;
                this.SetupDataSectionAnalysisSetup = source.SetupDataSectionAnalysisSetup;
                this.SetupDataSectionRedirect = source.SetupDataSectionRedirect;
                #endregion ==========================

                #region Measurment data section
                this.MeasurementDataSectionTagInformation = source.MeasurementDataSectionTagInformation;
                this.MeasurementDataSectionDimensions = source.MeasurementDataSectionDimensions;
                this.MeasurementDataSectionDatanames = source.MeasurementDataSectionDatanames;
                this.MeasurementDataSectionDataUnits = source.MeasurementDataSectionDataUnits;
                #endregion ==========================

                #region Data value section
                this.DataValueXYGraph = source.DataValueXYGraph;
                this.DataValueListDisplay = source.DataValueListDisplay;
                this.DataValueParameterDisplay = source.DataValueParameterDisplay;
                this.DataValueUserFunctionDefined = source.DataValueUserFunctionDefined;
                this.DataValueUserFunctionIndirect = source.DataValueUserFunctionIndirect;
                this.DataValueAnalysisFunctionDefined = source.DataValueAnalysisFunctionDefined;
                this.DataValueAnalysisFunctionIndirect = source.DataValueAnalysisFunctionIndirect;
                this.MeasurementDataSectionTwoDimensionalArray = source.MeasurementDataSectionTwoDimensionalArray;
                this.DataValueOrientation = source.DataValueOrientation;
                #endregion ==========================

                #region Other + App
                // Delimiter and Quotation are copied again by the ExcelDataExportSettings copy
                // constructor, which runs after this one.
                this.Delimiter = source.Delimiter;
                this.Quotation = source.Quotation;
                #endregion ==========================
            }
            #endregion ====================
        }
        #region === Identification section ===
        /// <summary>
        /// Identification section save mode
        /// </summary>
        public ESaveMode IdentificationSectionSaveMode
        {
            get { return this.identificationSectionSaveMode; }
            set { this.identificationSectionSaveMode = value; }
        }
        /// <summary>
        /// Identification section turn on
        /// </summary>
        public bool IdentificationSectionTurnOn
        {
            get { return this.identificationSectionTurnOn; }
            set { this.identificationSectionTurnOn = value; }
        }
        /// <summary>
        /// Identification setup title
        /// </summary>
        public bool IdentificationSetupTitle
        {
            get { return this.identificationSetupTitle; }
            set { this.identificationSetupTitle = value; }
        }
        /// <summary>
        /// Identification classic test name
        /// </summary>
        public bool IdentificationClassicTestName
        {
            get { return this.identificationClassicTestName; }
            set { this.identificationClassicTestName = value; }
        }
        /// <summary>
        /// Identification application test name
        /// </summary>
        public bool IdentificationApplicationTestName
        {
            get { return this.identificationApplicationTestName; }
            set { this.identificationApplicationTestName = value; }
        }
        /// <summary>
        /// Identification test date
        /// </summary>
        public bool IdentificationTestDate
        {
            get { return this.identificationTestDate; }
            set { this.identificationTestDate = value; }
        }
        /// <summary>
        /// Identification test time
        /// </summary>
        public bool IdentificationTestTime
        {
            get { return this.identificationTestTime; }
            set { this.identificationTestTime = value; }
        }
        /// <summary>
        /// Identification device ID
        /// </summary>
        public bool IdentificationDeviceID
        {
            get { return this.identificationDeviceID; }
            set { this.identificationDeviceID = value; }
        }
        /// <summary>
        /// Identification count
        /// </summary>
        public bool IdentificationCount
        {
            get { return this.identificationCount; }
            set { this.identificationCount = value; }
        }
        /// <summary>
        /// Identification flags
        /// </summary>
        public bool IdentificationFlags
        {
            get { return this.identificationFlags; }
            set { this.identificationFlags = value; }
        }
        /// <summary>
        /// Identification remarks
        /// </summary>
        public bool IdentificationRemarks
        {
            get { return this.identificationRemarks; }
            set { this.identificationRemarks = value; }
        }
        /// <summary>
        /// Identification parameters (BL_CSV) <para/>
        /// BL_CSV
        /// </summary>
        public bool IdentificationParameters
        {
            get { return this.identificationParameters; }
            set { this.identificationParameters = value; }
        }
        /// <summary>
        /// BL_CSV
        /// </summary>
        public bool IsExportParameters
        {
            get { return this.isExportParameters; }
            set { this.isExportParameters = value; }
        }
        /// <summary>
        /// Identification redirect data
        /// </summary>
        public bool IdentificationRedirectData
        {
            get { return this.identificationRedirectData; }
            set { this.identificationRedirectData = value; }
        }
        #endregion ==========================

        #region === Setup data section ===

        /// <summary>
        /// Setup data section save mode
        /// </summary>
        public ESaveMode SetupDataSectionSaveMode
        {
            get { return this.setupDataSectionSaveMode; }
            set { this.setupDataSectionSaveMode = value; }
        }
        /// <summary>
        /// Setup data section turn on
        /// </summary>
        public bool SetupDataSectionTurnOn
        {
            get { return this.setupDataSectionTurnOn; }
            set { this.setupDataSectionTurnOn = value; }
        }
        /// <summary>
        /// Setup data section tag information
        /// </summary>
        public bool SetupDataSectionTagInformation
        {
            get { return this.setupDataSectionTagInformation; }
            set { this.setupDataSectionTagInformation = value; }
        }
        /// <summary>
        /// Setup data section test parameters
        /// </summary>
        public bool SetupDataSectionTestParameters
        {
            get { return this.setupDataSectionTestParameters; }
            set { this.setupDataSectionTestParameters = value; }
        }
        /// <summary>
        /// Setup data section DUT parameters
        /// </summary>
        public bool SetupDataSectionDUTParameters
        {
            get { return this.setupDataSectionDUTParameters; }
            set { this.setupDataSectionDUTParameters = value; }
        }
        /// <summary>
        /// Setup data section analysis setup
        /// </summary>
        public bool SetupDataSectionAnalysisSetup
        {
            get { return this.setupDataSectionAnalysisSetup; }
            set { this.setupDataSectionAnalysisSetup = value; }
        }
        /// <summary>
        /// Setup data section redirect
        /// </summary>
        public bool SetupDataSectionRedirect
        {
            get { return this.setupDataSectionRedirect; }
            set { this.setupDataSectionRedirect = value; }
        }

        #endregion ==========================

        #region === Measurement data section ===
        /// <summary>
        /// Measurement data section tag information (BL_CSV)
        /// </summary>
        public bool MeasurementDataSectionTagInformation
        {
            get { return this.measurementDataSectionTagInformation; }
            set { this.measurementDataSectionTagInformation = value; }
        }
        /// <summary>
        /// Measurement data section dataname (BL_CSV)
        /// </summary>
        public bool MeasurementDataSectionDatanames
        {
            get { return this.measurementDataSectionDatanames; }
            set { this.measurementDataSectionDatanames = value; }
        }
        /// <summary>
        /// Measurement data section data units
        /// </summary>
        public bool MeasurementDataSectionDataUnits
        {
            get { return this.measurementDataSectionDataUnits; }
            set { this.measurementDataSectionDataUnits = value; }
        }
        /// <summary>
        /// Measurement data section dimentions
        /// </summary>
        public bool MeasurementDataSectionDimensions
        {
            get { return this.measurementDataSectionDimensions; }
            set { this.measurementDataSectionDimensions = value; }
        }

        #endregion ==========================

        #region === Data value section ===
        /// <summary>
        /// Data value section xy graph
        /// </summary>
        public bool DataValueXYGraph
        {
            get { return this.dataValueXYGraph; }
            set { this.dataValueXYGraph = value; }
        }
        /// <summary>
        /// Data value section list display
        /// </summary>
        public bool DataValueListDisplay
        {
            get { return this.dataValueListDisplay; }
            set { this.dataValueListDisplay = value; }
        }
        /// <summary>
        /// Data value section parameter display
        /// </summary>
        public bool DataValueParameterDisplay
        {
            get { return this.dataValueParameterDisplay; }
            set { this.dataValueParameterDisplay = value; }
        }
        /// <summary>
        /// Data value section user fuction defined
        /// </summary>
        public bool DataValueUserFunctionDefined
        {
            get { return this.dataValueUserFunctionDefined; }
            set { this.dataValueUserFunctionDefined = value; }
        }
        /// <summary>
        /// Data value section analysis fuction defined (BL_CSV)
        /// </summary>
        public bool DataValueAnalysisFunctionDefined
        {
            get { return this.dataValueAnalysisFunctionDefined; }
            set { this.dataValueAnalysisFunctionDefined = value; }
        }
        /// <summary>
        /// Data value section user function indirect
        /// </summary>
        public bool DataValueUserFunctionIndirect
        {
            get { return this.dataValueUserFunctionIndirect; }
            set { this.dataValueUserFunctionIndirect = value; }
        }
        /// <summary>
        /// Data value section analysis fuction indirect (BL_CSV)
        /// </summary>
        public bool DataValueAnalysisFunctionIndirect
        {
            get { return dataValueAnalysisFunctionIndirect; }
            set { this.dataValueAnalysisFunctionIndirect = value; }
        }
        /// <summary>
        /// Measurement data section two dimentional array (BL_CSV)
        /// </summary>
        public bool MeasurementDataSectionTwoDimensionalArray
        {
            get { return measurementDataSectionTwoDimensionalArray; }
            set { this.measurementDataSectionTwoDimensionalArray = value; }
        }
        /// <summary>
        /// Data value section orientation (BL_CSV)
        /// </summary>
        public EOrientation DataValueOrientation
        {
            get { return dataValueOrientation; }
            set { dataValueOrientation = value; }
        }
        #endregion ==========================
        /// <summary>
        /// CSV Quotation <para/>
        /// CSV Quotation (BL_CSV)
        /// </summary>
        public EQuotation Quotation
        {
            get { return quotation; }
            set { this.quotation = value; }
        }
        /// <summary>
        /// CSV Delimiter <para/>
        /// CSV Delimiter (BL_CSV)
        /// </summary>
        public EDelimiter Delimiter
        {
            get { return this.delimiter; }
            set { this.delimiter = value; }
        }
        /// <summary>
        /// CSV Default settings <para/>
        /// CSV Default settings
        /// </summary>
        [XmlIgnore]
        public ICSVDataExportSettings DefaultSettings
        {
            get
            {
                if (this.defaultSettings == null)
                {
                    this.defaultSettings = new CSVDataExportSettings();
                }
                if (this.defaultSettings != null)
                {
                    // This runs on every read, not only after creation, so edits a caller makes to
                    // the returned object are undone by the next read. The call is virtual. On an
                    // ExcelDataExportSettings it reaches the override, which writes the derived
                    // class's own field and leaves this.defaultSettings at its field initializers.
                    SetDefaultSettings();
                }
                return this.defaultSettings;
            }
        }
        /// <summary>
        /// Set Default Settings
        /// </summary>
        ///
        protected virtual void SetDefaultSettings()
        {
            // The DefaultSettings getter calls this after making sure the field is set.
            SetDefaultSettings(this.defaultSettings);
        }
        /// <summary>
        /// Set Default Settings
        /// </summary>
        /// <param name="dest"></param>
        ///
        protected virtual void SetDefaultSettings(ICSVDataExportSettings dest)
        {
            #region Identification section
            // dest must not be null, because every member is written without a check. These values
            // equal the field initializers of this class, so resetting a new instance changes
            // nothing; keep the two in step.
            dest.IdentificationSectionSaveMode = ESaveMode.SaveWith;
            dest.IdentificationSectionTurnOn = true;
            dest.IdentificationSetupTitle = true;
            dest.IdentificationApplicationTestName = true;
            dest.IdentificationClassicTestName = true;
            dest.IdentificationCount = true;
            dest.IdentificationDeviceID = true;
            dest.IdentificationFlags = true;
            dest.IdentificationRemarks = true;
            dest.IdentificationParameters = false;
            dest.IsExportParameters = false;
            dest.IdentificationRedirectData = false;
            dest.IdentificationTestDate = true;
            dest.IdentificationTestTime = true;
            #endregion ==========================

            #region Setup data section
            dest.SetupDataSectionSaveMode = ESaveMode.SaveWith;
            dest.SetupDataSectionTurnOn = true;
            dest.SetupDataSectionTagInformation = false;
            dest.SetupDataSectionTestParameters = true;
            dest.SetupDataSectionDUTParameters = true;
            dest.SetupDataSectionAnalysisSetup = false;
            dest.SetupDataSectionRedirect = false;
            #endregion ==========================

            #region Measurment data section
            dest.MeasurementDataSectionTagInformation = false;
            dest.MeasurementDataSectionDimensions = false;
            dest.MeasurementDataSectionDatanames = true;
            dest.MeasurementDataSectionDataUnits = false;
            #endregion ==========================

            #region Data value section
            dest.DataValueXYGraph = true;
            dest.DataValueListDisplay = true;
            dest.DataValueParameterDisplay = true;
            dest.DataValueUserFunctionDefined = false;
            dest.DataValueUserFunctionIndirect = false;
            dest.DataValueAnalysisFunctionDefined = false;
            dest.DataValueAnalysisFunctionIndirect = false;
            dest.MeasurementDataSectionTwoDimensionalArray = false;
            dest.DataValueOrientation = EOrientation.RowWise;
            #endregion ==========================

            // The ExcelDataExportSettings override calls this first and then overwrites Delimiter
            // with Tab, so it depends on this running before its own assignments.
            dest.Delimiter = EDelimiter.Comma;
            dest.Quotation = EQuotation.None;
        }
        /// <summary>
        /// Test kind
        /// </summary>
        [XmlIgnore]
        public ETestKind TestKind
        {
            get { return testKind; }
            set { testKind = value; }
        }
        /// <summary>
        /// Is repeat measurement
        /// </summary>
        [XmlIgnore]
        public bool IsRepeatMeasurement
        {
            get { return this.bRepeatMeasurement; }
            set { this.bRepeatMeasurement = value; }
        }
    }
    /// <summary>
    /// Exporting mode
    /// </summary>
    public enum ExportingMode
    {
        /// <summary>
        /// Manual
        /// </summary>
        Manual = 0,
        /// <summary>
        /// Folder
        /// </summary>
        Folder = 1,
        /// <summary>
        /// Auto
        /// </summary>
        Auto = 2
    }

    /// <summary>
    /// CSV output property class for Excel App
    /// </summary>
    [Serializable]
    public class ExcelDataExportSettings :
        CSVDataExportSettings,
        IExcelDataExportSettings,
        ICSVDataExportSettings
    {
        /// <summary>
        /// The base field of the same name is private, so each class keeps its own cached default
        /// object. The base getter fills that one, and the getter below fills this one.
        /// </summary>
        private IExcelDataExportSettings defaultSettings;
        /// <summary>
        /// ctor
        /// </summary>
        public ExcelDataExportSettings()
            : base()
        {
            // base() ran first and left Delimiter at Comma; these assignments replace the CSV
            // values with the Excel ones. They must match the values in the SetDefaultSettings()
            // override below.
            Delimiter = EDelimiter.Tab;
            Quotation = EQuotation.None;
            ManualList = true;
            ManualGraph = true;
            ManualCustomizedList = true;
            AutoList = true;
            AutoGraph = false;
            AutoCustomizedList = false;
            FileNameDeviceId = false;
            FileNameSetupName = false;
            FileNameDate = false;
            FileNameTime = false;
        }
        /// <summary>
        /// Initialize lifetime service
        /// </summary>
        /// <returns></returns>
        public override object InitializeLifetimeService()
        {
            // base.InitializeLifetimeService() here runs the CSVDataExportSettings override, which
            // has already set a zero initial lease time. The lease is still in the Initial state,
            // so setting it again gives the same result.
            System.Runtime.Remoting.Lifetime.ILease lease = (System.Runtime.Remoting.Lifetime.ILease)base.InitializeLifetimeService();
            if (lease.CurrentState == System.Runtime.Remoting.Lifetime.LeaseState.Initial)
            {
                lease.InitialLeaseTime = TimeSpan.Zero;
            }
            return lease;
        }
        /// <summary>
        /// Copying <para/>
        /// </summary>
        /// <param name="source">Source</param>
        public ExcelDataExportSettings(
            ExcelDataExportSettings source)
            : base(source)
        {
            // base(source) has already run, so with a null source the CSV members sit at their
            // initializers. This constructor does not chain to the parameterless one. Substituting
            // a fresh instance supplies Tab, None and the Excel flags; without it, ManualList,
            // ManualGraph, ManualCustomizedList and AutoList would stay false and Delimiter would
            // stay Comma.
            source = source ?? new ExcelDataExportSettings();
            #region === Check input parameter ===
            if (source != null)
            {
                // For a non-null source this repeats what base(source) copied; for a null source
                // it is what turns Comma into Tab.
                this.Delimiter = source.Delimiter;
                this.Quotation = source.Quotation;
                this.ManualList = source.ManualList;
                this.ManualGraph = source.ManualGraph;
                this.ManualCustomizedList = source.ManualCustomizedList;
                this.AutoList = source.AutoList;
                this.AutoGraph = source.AutoGraph;
                this.AutoCustomizedList = source.AutoCustomizedList;
                this.FileNameDeviceId = source.FileNameDeviceId;
                this.FileNameSetupName = source.FileNameSetupName;
                this.FileNameDate = source.FileNameDate;
                this.FileNameTime = source.FileNameTime;
            }
            #endregion ====================
        }

        #region === IExcelDataExportSettings Members ===
        /// <summary>
        /// Manual list (BL_CSV) <para/>
        /// Manual list
        /// </summary>
        public bool ManualList { get; set; }
        /// <summary>
        /// Manual graph (BL_CSV) <para/>
        /// Manual graph
        /// </summary>
        public bool ManualGraph { get; set; }
        /// <summary>
        /// Manual customized list (BL_CSV) <para/>
        /// Manual customized list
        /// </summary>
        public bool ManualCustomizedList { get; set; }
        /// <summary>
        /// Auto list (BL_CSV) <para/>
        /// Auto list
        /// </summary>
        public bool AutoList { get; set; }
        /// <summary>
        /// Auto graph (BL_CSV) <para/>
        /// Auto graph
        /// </summary>
        public bool AutoGraph { get; set; }
        /// <summary>
        /// Auto customized list (BL_CSV) <para/>
        /// Auto customized list
        /// </summary>
        public bool AutoCustomizedList { get; set; }
        /// <summary>
        /// File name device ID (BL_CSV) <para/>
        /// File name device ID
        /// </summary>
        public bool FileNameDeviceId { get; set; }
        /// <summary>
        /// File name setup name <para/>
        /// File name setup name
        /// </summary>
        public bool FileNameSetupName { get; set; }
        /// <summary>
        /// File name date (BL_CSV) <para/>
        /// File name date
        /// </summary>
        public bool FileNameDate { get; set; }
        /// <summary>
        /// File name time (BL_CSV) <para/>
        /// File name time
        /// </summary>
        public bool FileNameTime { get; set; }
        /// <summary>
        /// CSV Default settings <para/>
        /// CSV Default settings
        /// </summary>
        [XmlIgnore]
        public new IExcelDataExportSettings DefaultSettings
        {
            get
            {
                if (this.defaultSettings == null)
                {
                    this.defaultSettings = new ExcelDataExportSettings();
                }
                if (this.defaultSettings != null)
                {
                    // Every read rebuilds the defaults through the override below, discarding
                    // changes made to the returned object.
                    SetDefaultSettings();
                }
                return this.defaultSettings;
            }
        }
        /// <summary>
        /// CSV Default settings read through ICSVDataExportSettings
        /// </summary>
        ICSVDataExportSettings ICSVDataExportSettings.DefaultSettings
        {
            // Needed because the public DefaultSettings hides the base property with a different
            // return type instead of overriding it. Without this, interface reads would map to the
            // base getter and return CSV defaults (Comma) instead of Excel ones (Tab). A read
            // through a CSVDataExportSettings-typed reference still binds to the base getter.
            get { return this.DefaultSettings; }
        }
        /// <summary>
        /// Set Default Settings
        /// </summary>
        ///
        protected override void SetDefaultSettings()
        {
            // The base DefaultSettings getter can reach this override before the getter above has
            // run, with this field still null, so it is created here in that case.
            this.defaultSettings = this.defaultSettings ?? new ExcelDataExportSettings();
            // The CSV defaults are applied first so the Excel values below can overwrite
            // Delimiter; reversing the order would leave Comma.
            base.SetDefaultSettings(this.defaultSettings);
            this.defaultSettings.Delimiter = EDelimiter.Tab;
            this.defaultSettings.Quotation = EQuotation.None;
            // These are the same values as the parameterless constructor sets; keep the two in
            // step.
            this.defaultSettings.ManualList = true;
            this.defaultSettings.ManualGraph = true;
            this.defaultSettings.ManualCustomizedList = true;
            this.defaultSettings.AutoList = true;
            this.defaultSettings.AutoGraph = false;
            this.defaultSettings.AutoCustomizedList = false;
            this.defaultSettings.FileNameDeviceId = false;
            this.defaultSettings.FileNameSetupName = false;
            this.defaultSettings.FileNameDate = false;
            this.defaultSettings.FileNameTime = false;
        }
        #endregion
    }
}
