namespace a {
    public abstract class SelectionProvider : TreeNodeSet {
        protected SelectionProvider() {
        }

        public override int QuoteMenuItem {
            get {
                return 1;
            }
        }
    }
}
