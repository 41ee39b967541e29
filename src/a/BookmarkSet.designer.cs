namespace a {
    internal abstract class BookmarkSet : TreeNodeSet {
        protected BookmarkSet() {
        }

        public override int QuoteMenuItem {
            get {
                return 1;
            }
        }
    }
}
