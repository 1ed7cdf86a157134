/*
 * Holds serial port settings: the port name, baud rate, data bits and stop bits as unvalidated
 * strings, plus parity as a System.IO.Ports.Parity value that can also be read or written by its
 * enum name through parityString.
 */
using System.IO.Ports;

namespace MDL_Subway
{
    /// <summary>
    /// SerialInformation 객체는 Serial Port 관련 각종 정보를 담는 객체입니다.
    /// </summary>
    public class SerialInformation
    {
	    #region Properties 
	    //-------------------------------------------------------------
	    // [Serial Port 속성]
	    //-------------------------------------------------------------
	    //  - Comm Port.
	    public  string portName
	    {
		    get { return mPortName;}
		    set { mPortName = value;}
	    }
    	
	    //  - 전송 속도.
	    public string baudRate
	    {
            // The baud rate is kept as text, for example "9600"; nothing here parses or checks it,
            // so an empty or non-numeric value is stored as given.
            get { return mBaudRate; }
            set { mBaudRate = value; }
	    }
    	
	    //  - 데이타 비트.
	    public string dataBit
	    {
            get { return mDataBit; }
            set { mDataBit = value; }
	    }
    	
	    //  - stop 비트.
	    public string stopBit
	    {
            get { return mStopBit; }
            set { mStopBit = value; }
	    }
    	
	    //  - Parity 비트.
	    public Parity parity
	    {
            // parity and parityString share mParity, so setting either one changes what the other
            // returns.
            get { return mParity; }
            set { mParity = value; }
	    }	

        public string parityString
        {
            get
            {
                // Returns the enum name, so Parity.Odd gives "Odd", which the setter below accepts
                // back unchanged.
                return mParity.ToString();
            }
            set
            {
                // Matching is exact and case-sensitive, so "odd", an empty string or null all fall
                // through to the default case.
                switch (value)
                {
                    case "Even":
                        mParity = Parity.Even;
                        break;
                    case "Mark":
                        mParity = Parity.Mark;
                        break;
                    case "Odd":
                        mParity = Parity.Odd;
                        break;
                    case "None":
                        mParity = Parity.None;
                        break;
                    case "Space":
                        mParity = Parity.Space;
                        break;
                    // Unrecognized text resets parity to None rather than keeping the previous
                    // value or throwing; for example, setting "even" after "Odd" leaves None.
                    default:
                        mParity = Parity.None;
                        break;
                }
            }
        }
	    #endregion
	
	    #region Local Variables

        /// <summary>
        ///  Port Name
        /// </summary>
        private string mPortName = string.Empty;

        /// <summary>
        /// Baud Rate
        /// </summary>
        private string mBaudRate = string.Empty;

        /// <summary>
        /// Data Bit
        /// </summary>
        private string mDataBit = string.Empty;

        /// <summary>
        /// Stop Bit
        /// </summary>
        private string mStopBit = string.Empty;

        /// <summary>
        /// Parity
        /// </summary>
        private Parity mParity = Parity.None;
	
	    #endregion        
    }
}
