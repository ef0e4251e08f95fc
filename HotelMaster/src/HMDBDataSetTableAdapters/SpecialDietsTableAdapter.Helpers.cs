namespace HotelMaster.HMDBDataSetTableAdapters {
    
    
    public partial class SpecialDietsTableAdapter : TableAdapterBase {
        // The string tables are not in the source; they stay null, so the decoder fails at run time.
        private static char[] ႰႥ;
        private static string[] ႰႰ;
        private static char[] Ⴜ;


internal static string DecodeString(int e, int m) {
	int @as;
	string @do;
	char[] id, @if;
	int @in, @is;
	for (;;) {
		int x = (e ^ 969488999 ^ m);
		char[] by = ႰႥ;
		int y = (int)by[x];
		if ((@do = ႰႰ[y]) != null)
			return @do;
		@as = by[x + 1];
		@as |= by[x + 2] << 16;
		id = new char[@as];
		@if = Ⴜ;
		@in = @if.Length;
		for (x += 3, @is = 0; @is < @as; @is++)
			id[@is] = (char)(by[x + @is] ^ @if[(@is + y) % @in]);
		@do = new string(id);
		ႰႰ[y] = @do;
		return @do;
	}
}

    }
}
