/*
 * Pairs a click action with an optional enabling check, so the action runs only when the check
 * passes.
 */
namespace WellaVio.Norlezo.MultiFunctionEntertainment.Main
{
    class BotTag
    {
        private EventClick _click;
        private EventTester _tester;

        public delegate void EventClick();
        public delegate bool EventTester();

        public BotTag(EventClick click, EventTester tester)
        {
            _click = click;
            _tester = tester;
        }

        public EventClick OnClick { get => _click; }
        public EventTester OnTester { get => _tester; }

        public void Click()
        {
            if (_click != null)
                if (Tester())
                    _click();
        }

        public bool Tester()
        {
            // A missing check counts as passed, so every button Buttons builds is enabled.
            return (_tester == null) || _tester();
        }
    }
}
