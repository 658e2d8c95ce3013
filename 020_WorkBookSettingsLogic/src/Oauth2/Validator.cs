/*
 * Collects rule delegates and runs them in the order they were added, stopping at the first one
 * that returns false; with no rules, Validate returns true.
 */
namespace WorkBook.Settings.Logic.Oauth2
{
    public class Validator
    {
        private List<Func<bool>> _rules;

        public Validator() =>
            _rules = new List<Func<bool>>();

        /// <summary>
        /// Returns this so calls can be chained.
        /// </summary>
        public Validator AddRule(Func<bool> rule)
        {
            _rules.Add(rule);
            return this;
        }

        public bool Validate()
        {
            foreach (var rule in _rules)
            {
                if (!rule())
                {
                    return false;
                }
            }

            return true;
        }
    }
}
