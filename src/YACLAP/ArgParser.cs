using System;
using System.IO;
using System.Collections;
using System.Collections.Specialized;


namespace YACLAP
{
    /// <summary>
    /// ArgParser performs many useful task associated with processing command-line
    /// arguments.  Using the overloaded string[] constructor alowed the caller to provide
    /// thier own string[] made up with smple elements such as Foo:bar ( this is handy if
    /// you already have your options in a string array)
    /// this class follows the MS standards for command-line options and allows
    /// different styles of option markers and delimiters.
    /// 
    /// Usage Example:
    /// 
    /// ArgParser ap = new ArgParser( args );
    /// if ( ap.Exists("Server") )
    /// {
    ///		this._server = ap["Server"].Value.ToString();
    /// }
    /// 
    /// That will set the _server variable to the the value of the variable Server when
    /// parsing the command line argument list something like
    /// 
    /// SQLConnection sqlConn = new SQLConnection(args);
    /// where args contains:
    /// Server:localhost Database:default UID:sa PWD:password
    /// 
    /// </summary>
    public class ArgParser : IDisposable
    {
        /// <summary>
        /// An argument starting with this marker names a text file whose lines are read as further
        /// arguments; a marker anywhere else in the argument does not count.
        /// </summary>
        const string FILE_SPECIFIER = "@"; // Indicator that theat the subsequent 
        // argument is the name of a text file with all the parameters.

        private char _argDelimiter;
        /// <summary>
        /// Separates a variable from its value inside one parameter, as the colon does in
        /// Server:localhost.
        /// </summary>
        private char _valueDelimiter;
        /// <summary>
        /// Holds at most one pair per variable name, because VVPairs.Add overwrites the value of an
        /// existing name.
        /// </summary>
        private VVPairs _pairs = new VVPairs();
        /// <summary>
        /// Collects every argument and file line that does not begin with the argument delimiter,
        /// in the order met.
        /// </summary>
        private System.Collections.Specialized.StringCollection _nonparameters = new StringCollection();

        /// <summary>
        /// Constructor that parses the specified arguments using the default '/' and ':' delimiters
        /// </summary>
        public ArgParser(string[] args) : this(args, '/', ':') { }
        /// <summary>
        /// Constructor that parses the specified command arguments using the specified 
        /// argument and value delimiters ie /foo:bar instead of foo=bar
        /// </summary>
        /// <param name="args"></param>
        /// <param name="argDelimiter"></param>
        /// <param name="valueDelimiter"></param>
        public ArgParser(string[] args, char argDelimiter, char valueDelimiter)
        {
            // With an empty array nothing is set up, so both delimiter fields keep their default
            // '\0' values.
            if (args.Length > 0)
            {
                System.Collections.ArrayList parameters = new ArrayList();

                _argDelimiter = argDelimiter;
                _valueDelimiter = valueDelimiter;

                // Look for file indicator and build up a new arg list which
                // will include, in place of the FILE_INDICATOR(s) an entry for
                // every parameter stored in the file of the form:
                // /variable(valueDelimiter)value

                foreach (string arg in args)
                {
                    // File arguments are expanded in place, so their parameters take the position
                    // of the marker in the parameter order; a file that does not exist is skipped
                    // without an error.
                    if (arg.IndexOf(FILE_SPECIFIER) == 0)
                    {
                        // Contains the FILE_SPECIFIER so extract the file name from
                        // the string de-referencing the command indicator and get the name.
                        string fileName = arg.Substring(1);
                        if (File.Exists(fileName))
                        {
                            // Lines from the file are matched against the argument delimiter
                            // passed to this constructor.
                            ParseFile(fileName, argDelimiter, parameters);
                        }
                    }
                    else if (arg.Trim().IndexOf(argDelimiter.ToString()) == 0)
                        // Get rid of the leading whitespace and the argDelimiter by returning a
                        // substring that starts one character into the trimmed argument.
                        parameters.Add(arg.TrimStart().Substring(1));
                    else
                        _nonparameters.Add(arg);
                }

                // Now look for a parameter with a value
                // This will make sense if you spend a few minutes examining 
                // the output
                string variable = string.Empty;
                string value = string.Empty;
                int delimIndex = -1;

                // Parameters are processed in order, so when a variable is repeated the last value
                // wins, because Add overwrites the earlier pair.
                foreach (string arg in parameters)
                {
                    // A bare delimiter such as "/" leaves an empty string after the delimiter is
                    // stripped, and it is skipped here.
                    if (arg.Length > 0)
                    {
                        delimIndex = arg.IndexOf(valueDelimiter.ToString());
                        variable = string.Empty;
                        value = string.Empty;

                        // The value delimiter must come after at least one character. In ":bar"
                        // the delimiter sits at index 0, so the whole of ":bar" becomes the
                        // variable name with an empty value.
                        if (delimIndex > 0)
                        {
                            variable = arg.Substring(0, delimIndex);
                            // For "Foo:" the delimiter is the last character, so the variable is
                            // "Foo" and the value stays empty rather than the call failing with an
                            // out-of-range substring.
                            if (delimIndex + 1 < arg.Length)
                                value = arg.Substring(delimIndex + 1);
                        }
                        else
                            variable = arg;

                        _pairs.Add(variable, value);
                    }
                }
            }
        }


        /// <summary>
        /// Function to determine whether a particular variable has been speified
        /// in a VariableValue pair given as either a command line argument or 
        /// within the argument file (ie one of the @<filename> arguments that was passed
        /// into the command line).  The case of the variable is important because the
        /// comparison with the callers expected value for the variable name is case sensitive.
        /// </summary>
        /// <param name="variable">Name of the variable being tested for.</param>
        /// <returns></returns>
        public bool Exists(string variable)
        {
            // The comparison is an ordinal, case-sensitive string equality, so "server" does not
            // match "Server".
            foreach (VVPair pair in _pairs)
                if (pair.Variable == variable)
                    return true;

            return false;
        }
        public void Remove(string variable)
        {
            // RemoveAt shifts the later items down while i still advances, so the item right after
            // each removed match is never checked. With names A, A, the second A survives.
            for (int i = 0; i < _pairs.Count; i++)
                if (_pairs[i].Variable == variable)
                    _pairs.RemoveAt(i);
        }
        public void RemoveAt(int index)
        {
            _pairs.RemoveAt(index);
        }

        /// <summary>
        /// Function that parses a nominated file into the command line argument array for
        /// later processing.
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="argDelimiter"></param>
        /// <param name="parameters"></param>
        private void ParseFile(string fileName, char argDelimiter, ArrayList parameters)
        {
            // Read the file into the string, split out all the lines containing a command 
            // line parameter and then add it to our parameters array.
            StreamReader sr = new StreamReader(fileName);
            // Lines are split on '\n' only, so any trailing '\r' is removed by the Trim that
            // follows.
            string[] fileParams = sr.ReadToEnd().Split('\n');
            sr.Close();

            // Considering there could be a forced blank line or a comment.
            foreach (string param in fileParams)
            {
                // Blank lines and lines that do not start with the delimiter, such as comments,
                // end up in the nonparameters list and not in the pairs.
                string paramTrimmed = param.Trim();
                if (paramTrimmed.IndexOf(argDelimiter.ToString()) == 0)
                    parameters.Add(paramTrimmed.Substring(1));
                else
                    _nonparameters.Add(paramTrimmed);
            }
        }

        /// <summary>
        /// Indexor that allows the caller to specify the variable index and receive the VVPair
        /// object that contains the variable name and the actual value.  The case sensitive
        /// variable name is the index of the VVPairs collection.
        /// </summary>
        public VVPair this[string variable]
        {
            // A missing variable returns a new, empty VVPair rather than null, so callers should
            // check Exists first to tell the two cases apart.
            get { return _pairs[variable]; }
        }
        public VVPair this[int index]
        {
            get { return _pairs[index]; }
        }
        /// <summary>The arguments that are not parameters, in the order met.</summary>
        public StringCollection NonParameters
        {
            get { return _nonparameters; }
        }


        #region IDisposable Members

        public void Dispose()
        {
            _pairs.Dispose();
            // After Dispose, any further lookup throws a NullReferenceException because _pairs is
            // null.
            _pairs = null;
        }

        #endregion
    }

    public class VVPair : IDisposable
    {
        private string _variable = string.Empty;
        private string _value = string.Empty;

        internal VVPair()
        { }
        internal VVPair(string variable, string value) : this()
        {
            _variable = variable;
            _value = value;
        }

        public string Variable
        {
            get { return this._variable; }
        }

        public string Value
        {
            get { return this._value; }
            set { this._value = value; }
        }

        #region IDisposable Members

        public void Dispose()
        {
        }

        #endregion

    }

    /// <summary>
    /// An ordered list in which each variable name appears once; lookups are linear scans.
    /// </summary>
    internal class VVPairs : CollectionBase, IDisposable
    {
        internal VVPairs()
        {
        }
        public void Add(string variable, string value)
        {
            foreach (VVPair pair in this.List)
            {
                if (pair.Variable == variable)
                {
                    pair.Value = value;
                    return;
                }
            }

            // else add the variable
            this.List.Add(new VVPair(variable, value));
        }
        /// <summary>
        /// Returns an unattached empty pair when the name is not found; a value set on that pair is
        /// never stored in the collection.
        /// </summary>
        public VVPair this[string variable]
        {
            get
            {
                foreach (VVPair pair in this.List)
                    if (pair.Variable == variable)
                        return pair;

                // otherwise
                return new VVPair();

            }
        }
        public VVPair this[int index]
        {
            get { return (VVPair)this.List[index]; }
        }

        #region IDisposable Members

        public void Dispose()
        {
            foreach (VVPair pair in this.List)
                pair.Dispose();

            this.List.Clear();
        }

        #endregion

    }
}
