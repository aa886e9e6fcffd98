using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Lifetime;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;
using Xunit;

namespace Agilent.B1500.Transport.CSVExport.ServiceInterface.Tests
{
    /// <summary>
    /// Tests of the CSV and Excel export settings, used the way their callers use them
    /// </summary>
    public class CSVDataExportSettingsTests
    {
        #region === Default settings ===
        /// <summary>
        /// New settings are the factory defaults, and DefaultSettings stays at them
        /// </summary>
        [Fact]
        public void NewSettingsAreTheDefaultSettings()
        {
            AssertDefaults(new CSVDataExportSettings(), s => s.DefaultSettings);
            AssertDefaults(new ExcelDataExportSettings(), s => s.DefaultSettings);
            Assert.Equal(EDelimiter.Comma, new CSVDataExportSettings().DefaultSettings.Delimiter);
            IExcelDataExportSettings excel = new ExcelDataExportSettings().DefaultSettings;
            Assert.Equal(EDelimiter.Tab, excel.Delimiter);
            Assert.Equal(EQuotation.None, excel.Quotation);
            Assert.True(excel.ManualList && excel.ManualGraph && excel.ManualCustomizedList && excel.AutoList);
            Assert.False(excel.AutoGraph || excel.AutoCustomizedList || excel.FileNameDeviceId
                || excel.FileNameSetupName || excel.FileNameDate || excel.FileNameTime);
        }
        /// <summary>
        /// Excel settings handed on as ICSVDataExportSettings give the Excel defaults,
        /// and handed on as CSVDataExportSettings give default settings too
        /// </summary>
        [Fact]
        public void ExcelDefaultSettingsReadThroughTheCSVInterface()
        {
            ExcelDataExportSettings excel = new ExcelDataExportSettings();
            ICSVDataExportSettings settings = excel;
            Assert.Equal(EDelimiter.Tab, settings.DefaultSettings.Delimiter);
            Assert.NotNull(excel.DefaultSettings);
            // Read again after the class-typed access, which must not change what the interface
            // gives.
            Assert.Equal(EDelimiter.Tab, settings.DefaultSettings.Delimiter);
            CSVDataExportSettings csv = new ExcelDataExportSettings();
            Assert.NotNull(csv.DefaultSettings);
        }
        #endregion ==========================

        #region === Copying ===
        /// <summary>
        /// The copy constructors carry every saved setting; a copy of null has the defaults
        /// </summary>
        [Fact]
        public void CopyCarriesEverySavedSetting()
        {
            AssertCopy<CSVDataExportSettings>(s => new CSVDataExportSettings(s));
            AssertCopy<ExcelDataExportSettings>(s => new ExcelDataExportSettings(s));
        }
        #endregion ==========================

        #region === Saving ===
        /// <summary>
        /// XmlSerializer keeps every changed setting, skips the [XmlIgnore] ones
        /// and leaves missing elements at their defaults
        /// </summary>
        [Fact]
        public void XmlRoundTripKeepsTheSavedSettings()
        {
            AssertXml<CSVDataExportSettings>();
            AssertXml<ExcelDataExportSettings>();
        }
        /// <summary>
        /// A BinaryFormatter round trip keeps the values
        /// </summary>
        [Fact]
        public void BinaryRoundTripKeepsTheValues()
        {
            ExcelDataExportSettings source = Changed(new ExcelDataExportSettings());
            BinaryFormatter formatter = new BinaryFormatter();
            using (MemoryStream stream = new MemoryStream())
            {
                formatter.Serialize(stream, source);
                // Rewind, or Deserialize starts at the end of what was just written.
                stream.Position = 0;
                AssertSaved(source, formatter.Deserialize(stream));
            }
        }
        #endregion ==========================

        #region === Remoting ===
        /// <summary>
        /// Settings created in another AppDomain are used through a proxy whose lease never expires
        /// </summary>
        [Fact]
        public void SettingsAreSharedAcrossAppDomains()
        {
            AppDomainSetup setup = new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory };
            AppDomain domain = AppDomain.CreateDomain("ExportSettings", null, setup);
            try
            {
                Type type = typeof(ExcelDataExportSettings);
                // This returns a transparent proxy, so the settings must derive from
                // MarshalByRefObject, and the sets below run in the other domain.
                ExcelDataExportSettings remote = (ExcelDataExportSettings)domain.CreateInstanceAndUnwrap(type.Assembly.FullName, type.FullName);
                Assert.True(RemotingServices.IsTransparentProxy(remote));
                remote.Delimiter = EDelimiter.Space;
                remote.ManualList = false;
                Assert.Equal(EDelimiter.Space, remote.Delimiter);
                Assert.False(remote.ManualList);
                // InitializeLifetimeService runs remotely here; an initial lease time of zero
                // means the lease never expires.
                Assert.Equal(TimeSpan.Zero, ((ILease)remote.InitializeLifetimeService()).InitialLeaseTime);
                ILease lease = (ILease)new CSVDataExportSettings().InitializeLifetimeService();
                Assert.Equal(TimeSpan.Zero, lease.InitialLeaseTime);
            }
            finally
            {
                // This is in finally so that a failing assert still unloads the domain.
                AppDomain.Unload(domain);
            }
        }
        #endregion ==========================

        #region === Helpers ===
        /// <summary>
        /// The saved settings of a type: public read/write properties without [XmlIgnore]
        /// </summary>
        private static PropertyInfo[] SavedProperties(Type type)
        {
            // XmlSerializer writes only public read/write properties, so this selects what a saved
            // file holds.
            return type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanRead && p.CanWrite && !p.IsDefined(typeof(XmlIgnoreAttribute), true))
                .ToArray();
        }
        /// <summary>
        /// Sets every saved setting away from its current value
        /// </summary>
        private static T Changed<T>(T settings)
        {
            foreach (PropertyInfo property in SavedProperties(settings.GetType()))
            {
                object value = property.GetValue(settings);
                // Saved settings are taken to be bool or enum; any other type makes Enum.GetValues
                // throw.
                if (value is bool)
                {
                    property.SetValue(settings, !(bool)value);
                }
                else
                {
                    Array values = Enum.GetValues(property.PropertyType);
                    // This moves to the next member and wraps: with three members, index 2 goes to
                    // (2 + 1) % 3 = 0. A value that is no member gives index -1, and so the first
                    // member.
                    property.SetValue(settings, values.GetValue((Array.IndexOf(values, value) + 1) % values.Length));
                }
            }
            return settings;
        }
        /// <summary>
        /// Asserts that both objects hold the same saved settings
        /// </summary>
        private static void AssertSaved(object expected, object actual)
        {
            // The exact type is checked, so Excel settings that come back as CSV settings fail.
            Assert.IsType(expected.GetType(), actual);
            foreach (PropertyInfo property in SavedProperties(expected.GetType()))
            {
                // object.Equals compares the boxed values; the property name labels a failure.
                Assert.True(Equals(property.GetValue(expected), property.GetValue(actual)), property.Name);
            }
        }
        /// <summary>
        /// Asserts that new settings equal their DefaultSettings, which come back at the defaults after changes
        /// </summary>
        private static void AssertDefaults<T>(T settings, Func<T, object> defaultSettings) where T : new()
        {
            AssertSaved(defaultSettings(settings), settings);
            // This changes both the settings and the object DefaultSettings handed out. The next
            // read must still give the defaults, so DefaultSettings keeps no link to either.
            Changed(settings);
            Changed(defaultSettings(settings));
            AssertSaved(new T(), defaultSettings(settings));
        }
        /// <summary>
        /// Asserts that a copy carries every saved setting and that a copy of null has the defaults
        /// </summary>
        private static void AssertCopy<T>(Func<T, T> copy) where T : new()
        {
            // Changed makes every value differ from its default, so a copy that skipped a setting
            // would fail.
            T source = Changed(new T());
            AssertSaved(source, copy(source));
            // default(T) is null for these classes, so the copy constructor must take null and
            // give the defaults.
            AssertSaved(new T(), copy(default(T)));
        }
        /// <summary>
        /// Asserts the XmlSerializer round trip, the settings left out and a document that lacks elements
        /// </summary>
        private static void AssertXml<T>() where T : new()
        {
            XmlSerializer serializer = new XmlSerializer(typeof(T));
            T source = Changed(new T());
            StringWriter writer = new StringWriter();
            serializer.Serialize(writer, source);
            string xml = writer.ToString();
            AssertSaved(source, serializer.Deserialize(new StringReader(xml)));
            // Without the closing bracket this also catches an empty element.
            Assert.DoesNotContain("<TestKind", xml);
            Assert.DoesNotContain("<IsRepeatMeasurement", xml);
            Assert.DoesNotContain("<DefaultSettings", xml);

            string name = typeof(T).Name;
            // XmlSerializer names the root after the class, with no namespace; elements left out
            // keep what the constructor set.
            object partial = serializer.Deserialize(new StringReader(
                "<" + name + "><Quotation>Double</Quotation></" + name + ">"));
            T expected = new T();
            // This is set through reflection, since T is only known to have a parameterless
            // constructor.
            typeof(T).GetProperty("Quotation").SetValue(expected, EQuotation.Double);
            AssertSaved(expected, partial);
        }
        #endregion ==========================
    }
}
