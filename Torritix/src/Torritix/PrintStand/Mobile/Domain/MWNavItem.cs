/*
 * Describes one navigation target: the screen to show, an optional view model and a presentation
 * style. It also carries flags for needing a network connection, forcing the view model on pop and
 * wrapping in a default container. Two items are equal when their Screen values match, whatever
 * their other settings.
 */
namespace Torritix.PrintStand.Mobile.Domain
{
	public class MWNavItem
	{
        #region [ Constructors ]
        /// <summary>
        /// PresentationStyle is left at its default value here.
        /// </summary>
        public MWNavItem(Screens screen, IViewModel viewModel = null, bool requiresInternetConnection = false)
		{
			Screen = screen;
			ViewModel = viewModel;
            IsNetworkConnectionNecessary = requiresInternetConnection;
        }

        public MWNavItem(Screens screen, PresentationStyle presentationStyle, IViewModel viewModel = null, bool requiresInternetConnection = false)
        {
            Screen = screen;
            ViewModel = viewModel;
            PresentationStyle = presentationStyle;
            IsNetworkConnectionNecessary = requiresInternetConnection;
        }

		#endregion
		#region [ Object Initializer ]
		public Screens Screen { get; set; }
		public PresentationStyle PresentationStyle { get; set; }
		public IViewModel ViewModel { get; set; }
        public bool IsNetworkConnectionNecessary { get; set; }
        private bool forceViewModelOnPop = false;
        public bool ForceViewModelOnPop
        {
            get
            {
                return forceViewModelOnPop;
            }
            set
            {
                forceViewModelOnPop = value;
            }
        }
        public bool WrapInDefaultContainer { get; set; }
		#endregion
		#region [ Comparable ]
		public static bool operator ==(MWNavItem first, MWNavItem second)
		{
			object a = first, b = second;

			// Object casts compare references without re-entering this operator. A non-null left
			// side delegates to Equals, and two nulls count as equal.
			if (a != null)
			{
				return first.Equals(second);
			}
			else if (b == null)
			{
				return true;
			}

			return false;
		}

		public static bool operator !=(MWNavItem first, MWNavItem second)
		{
			object a = first, b = second;

			if (a != null)
			{
				return !first.Equals(second);
			}
			else if (b == null)
			{
				return false;
			}

			return true;
		}
		#endregion
		#region [ Overridable Members ]
		public override bool Equals(object obj)
		{
			if (obj is MWNavItem)
			{
				MWNavItem aux = obj as MWNavItem;

				// Only Screen is compared; the view model, style and flags are ignored.
				return Screen == aux.Screen;
			}

			return false;
		}
		public override int GetHashCode()
		{			
			return base.GetHashCode();
		}
		#endregion
	}
}
