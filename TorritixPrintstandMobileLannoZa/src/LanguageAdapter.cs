/*
 * A list adapter that draws one row per LanguageSetting: the setting's name, a check mark when it
 * is Selected, and an extra icon for the default language. Rows are taken from source by position,
 * and GetItemId simply returns that position.
 */
using System;
using System.Collections.Generic;

using Android.Widget;
using Torritix.PrintStand.Mobile.Domain;
using Android.Views;
using Android.Content;

namespace Torritix.Printstand.Mobile.LannoZa
{
	public class LanguageAdapter: BaseAdapter
	{
		private Context context;
        private IList<LanguageSetting> source;

        public LanguageAdapter(Context context, IList<LanguageSetting> source)
        {
            this.context = context;
            this.source = source;
        }
        
        public override int Count
        {
            get
            {
                return source.Count;
            } 
            
        }
        
        public override Java.Lang.Object GetItem(int position)
        {
            return null;
        }
        
        public override long GetItemId(int position)
        {
            return position;
        }
        
        public override View GetView(int position, View convertView, ViewGroup parent)
        {            
            // A fresh row is inflated on every call and convertView is not reused, so no
            // visibility set for an earlier row can carry over; the default-language icon only
            // ever needs to be turned on.
            LayoutInflater inflater = (LayoutInflater) context.GetSystemService(Context.LayoutInflaterService);
            
			View rowView = inflater.Inflate(Resource.Layout.LanguageListItem, parent, false);
            
			TextView textLanguageName = (TextView) rowView.FindViewById(Resource.Id.textLanguageName);
			ImageView checkLanguageImage = (ImageView) rowView.FindViewById(Resource.Id.checkLanguageImage);
            
            LanguageSetting setting = source[position];
            textLanguageName.Text = setting.Name;           
			// Invisible rather than Gone keeps the check mark's space, so names stay aligned
			// whether a row is checked or not.
			checkLanguageImage.Visibility = (setting.Selected) ? ViewStates.Visible : ViewStates.Invisible;

            if(setting.Code.Equals(ConstKeys.DefaultLanguage))
            {
                (rowView.FindViewById<ImageView>(Resource.Id.iconDefaultLanguage)).Visibility = ViewStates.Visible;
            }
            
			return rowView;
        }
	}
}
