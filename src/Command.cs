/*
 * Models one remote command as a display name, a base code, a zone and an optional parameter. The
 * parameterType text decides how the current value is shown and how it is sent. The constructors
 * set either numeric or text limits, and Copy rebuilds a command with every field carried over.
 * FullNameWithPar and Code both read the current value that matches parameterType.
 */
namespace OyRemote
{
    class Command
    {
        public string fullname = "";
        public string basename = "";
        /// <summary>
        /// Only "string" and "integer" change how the value is shown and coded; the empty default
        /// or any other text leaves the bare names.
        /// </summary>
        public string parameterType = "";
        public int minParameter;
        /// <summary>
        /// Commands made by the first constructor keep this default of 100 and a minimum of 0.
        /// </summary>
        public int maxParameter = 100;
        /// <summary>
        /// Nothing here keeps it within minParameter and maxParameter; Code gives two hex digits
        /// only for 0 to 255, so 256 becomes "100".
        /// </summary>
        public int currentParameter;
        public string minParameterString = "";
        public string maxParameterString = "";
        public string currentParameterString = "";

        public int zone = 1;

        public Command(string fullname, string basename, int zone)
        {
            this.fullname = fullname;
            this.basename = basename;
            this.zone = zone;
        }

        public Command(string fullname, string basename, int zone, string parameterType, int minParameter, int maxParameter)
        {
            this.fullname = fullname;
            this.basename = basename;
            this.parameterType = parameterType;
            this.minParameter = minParameter;
            this.maxParameter = maxParameter;
            this.zone = zone;
        }

        /// <summary>
        /// Text limits go only to the String fields, so minParameter stays 0 and maxParameter stays
        /// 100.
        /// </summary>
        public Command(string fullname, string basename, int zone, string parameterType, string minParameter, string maxParameter)
        {
            this.fullname = fullname;
            this.basename = basename;
            this.parameterType = parameterType;
            this.minParameterString = minParameter;
            this.maxParameterString = maxParameter;
            this.zone = zone;
        }

        /// <summary>
        /// The text limits and the current text and number values are carried over, so the copy shows
        /// the same value as the source.
        /// </summary>
        public Command Copy()
        {
            // The numeric constructor leaves the text fields empty, so the lines below must set
            // them.
            Command copy = new Command(this.fullname, this.basename, this.zone, this.parameterType, this.minParameter, this.maxParameter);

            copy.minParameterString = this.minParameterString;
            copy.maxParameterString = this.maxParameterString;
            copy.currentParameter = this.currentParameter;
            copy.currentParameterString = this.currentParameterString;

            return copy;
        }


        public string FullName
        {
            get { return fullname; }
        }

        public string FullNameWithPar
        {
            get {
                // An integer value of 40 gives "Name (40)"; an empty or unknown type falls through
                // to the plain name.
                if (parameterType != "")
                {
                    switch (parameterType)
                    {
                        case "string":
                            return fullname + " (" + currentParameterString + ")";
                            
                        case "integer":
                            return fullname + " (" + currentParameter.ToString() + ")";
                    }
                }
                return fullname;
            }
        }

        /// <summary>
        /// The code sent to the amplifier: basename plus the value, an "integer" as two upper-case
        /// hex digits (40 gives MVL28), a "string" as typed; other types send the bare basename.
        /// </summary>
        public string Code
        {
            get {
                switch (parameterType)
                {
                    case "string":
                        return basename + currentParameterString;

                    case "integer":
                        return basename + currentParameter.ToString("X2");
                }
                return basename;
            }
        }
    }
}
