using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

using ProcDCP;
using System.Linq;
using System.ComponentModel;
using System.Xml.Linq;

namespace WinController.Common
{
    /// <summary>
    /// IO Struktur, für die Anzeige in GridControl (Wrapper Klasse zum Anzeigeobject "Variable", damit im Editor
    /// direkt eine Auswahl des Objects getroffen werden kann)
    /// </summary>
    [XmlType("IO")]
    public class IO : INotifyPropertyChanged
    {
        #region fields
        /// <summary>
        /// id
        /// </summary>
        private int _id;
        /// <summary>
        /// name
        /// </summary>
        private string _name;
        #endregion

        #region Properties
        /// <summary>
        /// id
        /// </summary>
        [XmlAttribute("ID")]
        public int ID
        {
            get { return _id; }
            set { SetField(ref _id, value, () => ID); }
        }

        /// <summary>
        /// name
        /// </summary>
        [XmlAttribute("Name")]
        public string Name
        {
            get { return _name; }
        }
        #endregion

        #region construction
        /// <summary>
        /// Creates a new instance of type IO
        /// </summary>
        public IO(int id, string name)
        {
            this.ID = id;
            _name = name;
        }
        /// <summary>
        /// Creates a new instance of type IO
        /// </summary>
        public IO()
        {
            this.ID = -1;
            _name = string.Empty;
        }
        #endregion

        #region PropertyChanged Methods
        // property changed event
        public event PropertyChangedEventHandler PropertyChanged;


        //Raises the PropertyChanged event
        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        //Raises the PropertyChanged event
        protected virtual void OnPropertyChanged<T>(
                                    System.Linq.Expressions.Expression<Func<T>> selectorExpression)
        {
            if (selectorExpression == null)
                throw new ArgumentNullException("Bad selector expression");
            System.Linq.Expressions.MemberExpression body =
                            selectorExpression.Body as System.Linq.Expressions.MemberExpression;
            if (body == null)
                throw new ArgumentException("The body must be a member expression");
            OnPropertyChanged(body.Member.Name);
        }

        protected bool SetField<T>(ref T field, T value,
                                  System.Linq.Expressions.Expression<Func<T>> selectorExpression)
        {
            if (EqualityComparer<T>.Default.Equals(field, value))
                return false;
            field = value;
            this.OnPropertyChanged<T>(selectorExpression);
            return true;
        }
        #endregion
    }

    /// <summary>
    /// IOMapping data class
    /// </summary>
    [XmlType("IOMapping")]
    public class IOMapping : INotifyPropertyChanged
    {
        #region fields
        /// <summary>
        /// io
        /// </summary>
        private IO _io;
        /// <summary>
        /// adapter
        /// </summary>
        private string _adapter;
        /// <summary>
        /// variable
        /// </summary>
        private Variable _variable;
        #endregion

        #region Properties
        /// <summary>
        /// io
        /// </summary>
        [XmlAttribute("IO")]
        public IO IO
        {
            get { return _io; }
            set { SetField(ref _io, value, () => this.IO); }
        }

        /// <summary>
        /// adapter
        /// </summary>
        [XmlAttribute("Adapter")]
        public string Adapter
        {
            get { return _adapter; }
            set { SetField(ref _adapter, value, () => Adapter); }
        }

        /// <summary>
        /// variable
        /// </summary>
        [XmlAttribute("Variable")]
        public Variable Variable
        {
            get { return _variable; }
            set { SetField(ref _variable, value, () => Variable); }
        }
        #endregion

        #region construction
        /// <summary>
        /// Creates a new instance of type IOMapping
        /// </summary>
        public IOMapping(IO io, string adapter, Variable var)
        {
            this.IO = io;
            _adapter = adapter;
            this.Variable = var;
        }
        /// <summary>
        /// Creates a new instance of type IOMapping
        /// </summary>
        public IOMapping()
        {
            this.IO = null;
            this.Variable = null;
        }
        #endregion

        #region PropertyChanged Methods
        // property changed event
        public event PropertyChangedEventHandler PropertyChanged;


        //Raises the PropertyChanged event
        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        //Raises the PropertyChanged event
        protected virtual void OnPropertyChanged<T>(
                                    System.Linq.Expressions.Expression<Func<T>> selectorExpression)
        {
            if (selectorExpression == null)
                throw new ArgumentNullException("Bad selector expression");
            System.Linq.Expressions.MemberExpression body =
                            selectorExpression.Body as System.Linq.Expressions.MemberExpression;
            if (body == null)
                throw new ArgumentException("The body must be a member expression");
            OnPropertyChanged(body.Member.Name);
        }

        protected bool SetField<T>(ref T field, T value,
                                  System.Linq.Expressions.Expression<Func<T>> selectorExpression)
        {
            if (EqualityComparer<T>.Default.Equals(field, value))
                return false;
            field = value;
            this.OnPropertyChanged<T>(selectorExpression);
            return true;
        }
        #endregion
    }

    /// <summary>
    /// IOMappings data class
    /// </summary>
    [XmlRoot("IOMappings")]
    [XmlInclude(typeof(IOMapping))]
    public class IOMappingCollection : BindingList<IOMapping>
    {
        /// <summary>
        /// type
        /// </summary>
        private IOTypes _type;

        public IOTypes Type
        {
            get
            {
                return _type;
            }
        }

        #region construction
        /// <summary>
        /// Creates a new instance of type IOMappingCollection
        /// </summary>
        public IOMappingCollection(IOTypes type)
            : base()
        {
            _type = type;
        }
        #endregion

        #region methods
        /// <summary>
        /// Tests if the io is assigned to a variable
        /// </summary>
        /// <param name="io">io</param>
        /// <returns>true or false</returns>
        public bool ContainsKey(int io)
        {
            if (GetKeyMapping(io) != null)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns the iomapping of the io
        /// </summary>
        /// <param name="io">io</param>
        /// <returns>the mapping or null</returns>
        public IOMapping GetKeyMapping(int io)
        {
            foreach (IOMapping iomap in this)
            {
                if ((iomap.IO.ID == io) && (iomap.Variable != null))
                {
                    return iomap;
                }
            }
            return null;
        }



        /// <summary>
        /// Loads the io mappings from the xml setup file
        /// </summary>
        /// <param name="xAdapter">adapter element</param>
        /// <param name="processorDCP"> processor DCP</param>
        public bool LoadMapping(XElement xAdapter, ProcessorDCP processorDCP)
        {
            try
            {
                IEnumerable<IOMapping> io = (from x in xAdapter.Elements("IOMAP").ToList()
                                             where x.Attribute("IOType").Value == Type.ToString()
                                             select
                                                 new IOMapping(
                                                   new IO(Int32.Parse(x.Attribute("IO").Value), XmlConvert.DecodeName(x.Attribute("IOName").Value)),
                                                   XmlConvert.DecodeName(x.Attribute("Adapter").Value),
                                                   processorDCP.GetVariableData(XmlConvert.DecodeName(x.Attribute("Variable").Value))
                                                   )
                            ).ToList();

                this.Clear();

                io.ToList().ForEach(iomap => this.Add(iomap));
                return true;
            }
            catch
            {
                return false;
            }
        }
        #endregion
    }
}
