/*
 * Reads delimited records from a caller-supplied StreamReader into an observable list of ImportRow
 * items. Import calls the overridable ReadFile, which is expected to use Reader, SkipLines and
 * FieldSeparator and pass each row to SetField, then returns ImportList.
 */
using System.IO;
using System.Windows;
using System.Collections.ObjectModel;

namespace WorkBook.Client.Controls.Import
{
    public class FileImport : DependencyObject
    {
        #region FILE STRUCTURE

        /// <summary>
        /// Separator used to delimit the record fields.
        /// </summary>
        private char m_separator = ',';

        /// <summary>
        /// Number of lines that will be skipped at the beginning of the file.
        /// </summary>
        private int m_skipLines;

        /// <summary>
        /// Number of lines to be skipped at the beginning of the file.
        /// </summary>
        public int? SkipLines
        {
            get
            {
                return this.m_skipLines;
            }
            set
            {
                // A null value is ignored, so the getter always returns a number and never null.
                int? x = value;
                if (x == null)
                {
                    return;
                }
                this.m_skipLines = x.Value;
            }
        }

        /// <summary>
        /// Separator used to delimit the fields of each record.
        /// </summary>
        internal string FieldSeparator
        {
            get
            {
                return "" + this.m_separator;
            }
            set
            {
                // Only the first character is kept, so setting ";x" makes ';' the separator. Null
                // or empty input leaves the current separator unchanged.
                if (value == null || value.Length == 0)
                {
                    return;
                }
                this.m_separator = value[0];
            }
        }

        #endregion

        #region IMPORT RESULT

        public static readonly DependencyProperty ImportListProperty =
            DependencyProperty.Register(
                "ImportList",
                typeof(ObservableCollection<ImportRow>),
                typeof(FileImport),
                new PropertyMetadata(new ObservableCollection<ImportRow>()));

        public ObservableCollection<ImportRow> ImportList
        {
            get { return (ObservableCollection<ImportRow>)GetValue(ImportListProperty); }
            set { SetValue(ImportListProperty, value); }
        }

        #endregion

        #region CONSTRUCTOR

        public FileImport(StreamReader filestream)
        {
            // The metadata default is one collection shared by every instance, so each import gets
            // its own list here to keep rows apart.
            ImportList = new ObservableCollection<ImportRow>();

            SkipLines = 0;
            FieldSeparator = ",";

            this.Reader = filestream;
        }
        #endregion

        #region IMPORT

        public ObservableCollection<ImportRow> Import()
        {
            // ReadFile fills ImportList through SetField, so the list is returned only after
            // reading completes.
            ReadFile();
            return ImportList;
        }

        /// <summary>
        /// Appends one parsed row to ImportList. Overrides can change how rows are stored.
        /// </summary>
        protected virtual void SetField(ImportRow data)
        {
            ImportList.Add(data);
        }

        /// <summary>
        /// Adds nothing here, so Import returns the empty list unless a derived class overrides
        /// this.
        /// </summary>
        protected virtual void ReadFile()
        {
        }

        public StreamReader Reader { get; set; }

        #endregion
    }
}
