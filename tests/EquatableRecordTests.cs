using ipbe.presenter.SQL;
using Xunit;

namespace Tests
{
    public class EquatableRecordTests
    {
        class Row : EquatableRecord
        {
            public string Name;
            public byte[] Blob;
            [EqualityIgnore] public int Seen;
        }

        [Fact]
        public void RowsCompareByValueWithArraysElementwiseAndIgnoredMembersSkipped()
        {
            var a = new Row { Name = "x", Blob = new byte[] { 1, 2 }, Seen = 1 };
            var b = new Row { Name = "x", Blob = new byte[] { 1, 2 }, Seen = 2 };
            Assert.True(a.Equals(b));
            b.Blob = new byte[] { 1, 3 };
            Assert.False(a.Equals(b));
        }
    }
}
