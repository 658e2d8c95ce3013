/*
 * Collects rows read from a text stream into a bindable list. Import runs the overridable ReadFile
 * and then returns ImportList, and a subclass's ReadFile can append each parsed row through
 * SetField. The base ReadFile reads nothing, so Import on this class returns an empty list.
 */
using System.Windows;
using System.Collections.ObjectModel;
using System.IO;

namespace WorkBook.Client.Views.FinanceAdministration
{
    public class FileImport : DependencyObject
    {
        public StreamReader Reader { get; set; }

        public static readonly DependencyProperty ImportListProperty =
            DependencyProperty.Register("ImportList", typeof(ObservableCollection<ImportRow>), typeof(FileImport), new PropertyMetadata(new ObservableCollection<ImportRow>()));

        private int m_skipLines;
        public int? SkipLines
        {
            get
            {
                return m_skipLines;
            }
            set
            {
                // A null assignment keeps the previous count instead of resetting it to zero.
                if (value.HasValue == false)
                    return;
                m_skipLines = value.Value;
            }
        }

        private char m_separator = ',';
        internal string FieldSeparator
        {
            get
            {
                return m_separator.ToString();
            }
            set
            {
                // Only the first character is kept, so ";;" sets ';', and null or empty leaves the
                // separator unchanged.
                if (value == null || value.Length == 0)
                    return;
                else
                    m_separator = value[0];
            }
        }

        public ObservableCollection<ImportRow> ImportList
        {
            get
            {
                return (ObservableCollection<ImportRow>)GetValue(ImportListProperty);
            }
            set
            {
                SetValue(ImportListProperty, value);
            }
        }

        public FileImport(StreamReader filestream)
        {
            // Each instance gets its own collection, because the metadata default is one object
            // shared by every FileImport.
            ImportList = new ObservableCollection<ImportRow>();
            SkipLines = 0;
            FieldSeparator = ",";
            this.Reader = filestream;
        }

        public ObservableCollection<ImportRow> Import()
        {
            ReadFile();
            return ImportList;
        }

        protected virtual void SetField(ImportRow data)
        {
            ImportList.Add(data);
        }

        protected virtual void ReadFile()
        {

        }
    }
}
