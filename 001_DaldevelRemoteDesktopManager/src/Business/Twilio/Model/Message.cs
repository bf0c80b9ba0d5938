/*
 * Holds one message record as a plain mutable data object that extends TwilioBase. Each property
 * is a get/set pair over its own private field, with no validation, defaults or change tracking,
 * so whatever is written is read back unchanged.
 */
using System;

namespace Daldevel.RemoteDesktopManager.Business.Twilio.Model
{
    public class Message : TwilioBase
    {
        private string _accountSid;

        public string AccountSid
        {
            get { return _accountSid; }
            set { _accountSid = value; }
        }
        private string _apiVersion;

        public string ApiVersion
        {
            get { return _apiVersion; }
            set { _apiVersion = value; }
        }
        private string _body;

        public string Body
        {
            get { return _body; }
            set { _body = value; }
        }
        /// <summary>
        /// The three dates are non-nullable, so an unset date reads as DateTime.MinValue rather
        /// than null.
        /// </summary>
        private DateTime _dateCreated;

        public DateTime DateCreated
        {
            get { return _dateCreated; }
            set { _dateCreated = value; }
        }
        private DateTime _dateSent;

        public DateTime DateSent
        {
            get { return _dateSent; }
            set { _dateSent = value; }
        }
        private DateTime _dateUpdated;

        public DateTime DateUpdated
        {
            get { return _dateUpdated; }
            set { _dateUpdated = value; }
        }
        private string _direction;

        public string Direction
        {
            get { return _direction; }
            set { _direction = value; }
        }
        /// <summary>
        /// ErrorCode is nullable, unlike the other numbers, so "no code" (null) stays distinct from
        /// a code of 0.
        /// </summary>
        private int? _errorCode;

        public int? ErrorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        private string _errorMessage;

        public string ErrorMessage
        {
            get { return _errorMessage; }
            set { _errorMessage = value; }
        }
        private string _from;

        public string From
        {
            get { return _from; }
            set { _from = value; }
        }
        /// <summary>
        /// NumImages and NumSegments default to 0 when never set, so an unset count looks the same
        /// as a real zero.
        /// </summary>
        private int _numImages;

        public int NumImages
        {
            get { return _numImages; }
            set { _numImages = value; }
        }
        private int _numSegments;

        public int NumSegments
        {
            get { return _numSegments; }
            set { _numSegments = value; }
        }
        /// <summary>
        /// Price is a decimal defaulting to 0m, so an unset price cannot be told apart from a zero
        /// price.
        /// </summary>
        private decimal _price;

        public decimal Price
        {
            get { return _price; }
            set { _price = value; }
        }
        private string _sid;

        public string Sid
        {
            get { return _sid; }
            set { _sid = value; }
        }
        private string _status;

        public string Status
        {
            get { return _status; }
            set { _status = value; }
        }
        private string _to;

        public string To
        {
            get { return _to; }
            set { _to = value; }
        }
    }
}
