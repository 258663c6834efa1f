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
    /// External mapping data class
    /// </summary>
    [XmlType("ExternalMapping")]
    public class ExternalMapping : INotifyPropertyChanged
    {
        #region fields
        /// <summary>
        /// local variable
        /// </summary>
        private Variable _localvar;
        /// <summary>
        /// Remote variable
        /// </summary>
        private Variable _externalvar;

        /// <summary>
        /// controller
        /// </summary>
        private string _controller;
        #endregion

        #region Properties
        /// <summary>
        /// local variable
        /// </summary>
        [XmlAttribute("LocalVariable")]
        public Variable LocalVariable
        {
            get { return _localvar; }
            set { SetField(ref _localvar, value, () => LocalVariable); }
        }

        /// <summary>
        /// Remote variable (parameter, register)
        /// </summary>
        [XmlAttribute("ExternalVariable")]
        public Variable ExternalVariable
        {
            get { return _externalvar; }
            set { SetField(ref _externalvar, value, () => ExternalVariable); }
        }

        /// <summary>
        /// controller
        /// </summary>
        [XmlAttribute("Controller")]
        public string Controller
        {
            get { return _controller; }
            set { SetField(ref _controller, value, () => Controller); }
        }
        #endregion

        #region construction
        /// <summary>
        /// Creates a new instance of type ExternalMapping
        /// </summary>
        public ExternalMapping(Variable localvar, Variable externalvar, string controller)
        {
            _localvar = localvar;
            _externalvar = externalvar;
            _controller = controller;
        }
        /// <summary>
        /// Creates a new instance of type ExternalMapping
        /// </summary>
        public ExternalMapping()
        {
            _localvar = null;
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
    /// ExternalMappings data class
    /// </summary>
    [XmlRoot("ExternalMappings")]
    [XmlInclude(typeof(ExternalMapping))]
    public class ExternalMappingCollection : BindingList<ExternalMapping>
    {
        /// <summary>
        /// name
        /// </summary>
        private string _name;
        #region Properties
        public string Name
        {
            get
            {
                return _name;
            }
        }
        #endregion

        #region construction
        /// <summary>
        /// Creates a new instance of type ExternalMappings
        /// </summary>
        public ExternalMappingCollection(string name)
            : base()
        {
            _name = name;
        }
        #endregion

        #region methods
        /// <summary>
        /// Tests if the variable is already assigned
        /// </summary>
        /// <param name="name">name</param>
        /// <returns>true or false</returns>
        public bool ContainsKey(string name)
        {
            if (GetKeyMapping(name) != null)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns the mapping of the local variable
        /// </summary>
        /// <param name="name">name of the local variable</param>
        /// <returns>the mapping or null</returns>
        public ExternalMapping GetKeyMapping(string name)
        {
            foreach (ExternalMapping variableMap in this)
            {
                if ((variableMap.LocalVariable != null) && 
                    (variableMap.LocalVariable.Name == name))
                {
                    return variableMap;
                }
            }
            return null;
        }

        /// <summary>
        /// Loads the variable mappings from the xml setup file
        /// </summary>
        /// <param name="xAdapter">adapter element</param>
        /// <param name="processorDCP"> processor DCP</param>
        public void LoadMapping(XElement xAdapter, ProcessorDCP processorDCP)
        {
            IEnumerable<ExternalMapping> external = from x in xAdapter.Elements("EXTERNAL").ToList()
                                                    select new ExternalMapping(
                                                                        processorDCP.GetVariableData(XmlConvert.DecodeName(x.Attribute("LocalVariable").Value)),
                                                                        new Variable(XmlConvert.DecodeName(x.Attribute("ExternalVariable").Value), "", 0),
                                                                        x.Attribute("Controller") != null? XmlConvert.DecodeName(x.Attribute("Controller").Value):null);                                                                       

            this.Clear();

            external.ToList().ForEach(mapping => this.Add(mapping));
        }
        #endregion
    }
}
