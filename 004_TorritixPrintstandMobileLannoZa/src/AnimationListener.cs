using System;
using Android.Runtime;
using Android.Views;
using static Android.Views.Animations.Animation;

namespace Torritix.Printstand.Mobile.LannoZa
{
	/// <summary>
	/// Forwards only animation end to an action. Handle is always zero, so this object is not a
	/// real Java peer.
	/// </summary>
	public class AnimationListener : IAnimationListener, IJavaObject, IDisposable
	{
		public Action<Android.Views.Animations.Animation> onEndAction;
		public Action<Android.Views.Animations.Animation> onStartAction;
		
		public AnimationListener()
		{
		}

		public AnimationListener SetOnEndAction(Action<Android.Views.Animations.Animation> action)
		{
			this.onEndAction = action;
			return this;
		}


		public void OnAnimationEnd(Android.Views.Animations.Animation animation)
		{
			if (onEndAction != null)
			{
				onEndAction(animation);
			}
		}

		public void OnAnimationRepeat(Android.Views.Animations.Animation animation)
		{}

		public void OnAnimationStart(Android.Views.Animations.Animation animation)
		{}

		public void Dispose()
		{}

		public IntPtr Handle
		{
			get
			{
				return IntPtr.Zero;
			}
		}
	}
}
