namespace ValvoLin.Utilities.Network
{
    public class DownloadItem 
    {
        public DownloadItem(){}
        public string Url { get; set; }
        public string Destination { get; set; }
        public object Token { get; set; }
        public string TempDestination { get; set; }

        public override bool Equals(object obj)
        {
            // Only an exact DownloadItem counts; subclasses are never equal.
            if (obj == null || obj.GetType() != typeof(DownloadItem))
                return false;

            var item = obj as DownloadItem;
            // Equality uses reference comparison of the tokens, while the hash uses the token's
            // own GetHashCode. A null token makes the hash throw.
            return item.Token == this.Token;
        }

        public override int GetHashCode()
        {
            return this.Token.GetHashCode();
        }
    }
}
