/*
 * Holds the outcome of an operation, either a cancel or an Ok that can carry a user, an access
 * type and two strings. Only the four-argument constructor fills the data fields, so other
 * instances return defaults from User and AccessType.
 */
namespace WellaVio.Norlezo.MultiFunctionEntertainment.Friends
{
    public class FriendsResult
    {
        public enum Results
        {
            Ok,
            Cancel
        }

        private Results _result;

        private WellaVio.Business.Users.User _us;

        private WellaVio.Types.Enums2.AccessTypes _inOut;

        private string _motivo;
        private string _obs;


        public FriendsResult(Results result)
        {
            _result = result;
        }
        /// <summary>
        /// A parameterless instance counts as cancelled.
        /// </summary>
        public FriendsResult() : this(Results.Cancel)
        {

        }
        /// <summary>
        /// Chains to Results.Ok, so Cancel reads false for every populated result.
        /// </summary>
        public FriendsResult(WellaVio.Business.Users.User us, WellaVio.Types.Enums2.AccessTypes inOut,
            string motivo, string obs) : this(Results.Ok)
        {
            _us=us;
            _inOut=inOut;
            _motivo=motivo;
            _obs=obs;
        }
        public bool Cancel
        {
            get
            {
                // True only for Results.Cancel.
                return (_result == Results.Cancel);
            }
        }
        /// <summary>
        /// Usuario de la consulta.
        /// </summary>
        public WellaVio.Business.Users.User User
        {
            get { return _us; }
        }
        /// <summary>
        /// RestriceAccess for Add, NoAccessType for Remove.
        /// </summary>
        public WellaVio.Types.Enums2.AccessTypes AccessType
        {
            get { return _inOut; }
        }

    }
}
