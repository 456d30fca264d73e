namespace Reports {
    internal class TableDataSet {
        public global::System.Data.DataTable FirstTable;
        public global::System.Data.DataTable SecondTable;
        public global::System.Data.DataTable ThirdTable;
        public global::System.Data.DataSet Database;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Diagnostics.DebuggerStepThrough()]
        public TableDataSet() {
            Database = new global::System.Data.DataSet(StringTable.ReadString(488));
            FirstTable = new global::System.Data.DataTable(StringTable.ReadString(503));
            SecondTable = new global::System.Data.DataTable(StringTable.ReadString(522));
            ThirdTable = new global::System.Data.DataTable(StringTable.ReadString(539));
            this.FirstTable.Columns.Add(StringTable.ReadString(560), global::System.Type.GetType(StringTable.ReadString(575)));
            this.FirstTable.Columns.Add(StringTable.ReadString(600), global::System.Type.GetType(StringTable.ReadString(575)));
            this.FirstTable.Columns.Add(StringTable.ReadString(611), global::System.Type.GetType(StringTable.ReadString(628)));
            this.FirstTable.Columns.Add(StringTable.ReadString(655), global::System.Type.GetType(StringTable.ReadString(664)));
            this.FirstTable.Columns.Add(StringTable.ReadString(691), global::System.Type.GetType(StringTable.ReadString(628)));
            this.FirstTable.Columns.Add(StringTable.ReadString(730), global::System.Type.GetType(StringTable.ReadString(628)));
            this.FirstTable.Columns.Add(StringTable.ReadString(769), global::System.Type.GetType(StringTable.ReadString(628)));
            this.FirstTable.Columns.Add(StringTable.ReadString(800), global::System.Type.GetType(StringTable.ReadString(664)));
            this.FirstTable.Columns.Add(StringTable.ReadString(809), global::System.Type.GetType(StringTable.ReadString(628)));
            this.FirstTable.Columns.Add(StringTable.ReadString(826), global::System.Type.GetType(StringTable.ReadString(628)));
            this.FirstTable.Columns.Add(StringTable.ReadString(845), global::System.Type.GetType(StringTable.ReadString(628)));
            this.FirstTable.Columns.Add(StringTable.ReadString(862), global::System.Type.GetType(StringTable.ReadString(628)));
            this.FirstTable.Columns.Add(StringTable.ReadString(883), global::System.Type.GetType(StringTable.ReadString(628)));
            this.FirstTable.Columns.Add(StringTable.ReadString(890), global::System.Type.GetType(StringTable.ReadString(628)));
            this.FirstTable.Columns.Add(StringTable.ReadString(911), global::System.Type.GetType(StringTable.ReadString(664)));
            this.Database.Tables.Add(this.FirstTable);
            this.SecondTable.Columns.Add(StringTable.ReadString(938), global::System.Type.GetType(StringTable.ReadString(575)));
            this.SecondTable.Columns.Add(StringTable.ReadString(560), global::System.Type.GetType(StringTable.ReadString(575)));
            this.SecondTable.Columns.Add(StringTable.ReadString(951), global::System.Type.GetType(StringTable.ReadString(575)));
            this.SecondTable.Columns.Add(StringTable.ReadString(960), global::System.Type.GetType(StringTable.ReadString(628)));
            this.SecondTable.Columns.Add(StringTable.ReadString(989), global::System.Type.GetType(StringTable.ReadString(628)));
            this.SecondTable.Columns.Add(StringTable.ReadString(998), global::System.Type.GetType(StringTable.ReadString(628)));
            this.SecondTable.Columns.Add(StringTable.ReadString(1029), global::System.Type.GetType(StringTable.ReadString(628)));
            this.SecondTable.Columns.Add(StringTable.ReadString(1034), global::System.Type.GetType(StringTable.ReadString(628)));
            this.SecondTable.Columns.Add(StringTable.ReadString(1039), global::System.Type.GetType(StringTable.ReadString(628)));
            this.SecondTable.Columns.Add(StringTable.ReadString(1044), global::System.Type.GetType(StringTable.ReadString(628)));
            this.SecondTable.Columns.Add(StringTable.ReadString(1049), global::System.Type.GetType(StringTable.ReadString(628)));
            this.SecondTable.Columns.Add(StringTable.ReadString(1054), global::System.Type.GetType(StringTable.ReadString(628)));
            this.SecondTable.Columns.Add(StringTable.ReadString(1059), global::System.Type.GetType(StringTable.ReadString(628)));
            this.SecondTable.Columns.Add(StringTable.ReadString(1064), global::System.Type.GetType(StringTable.ReadString(628)));
            this.SecondTable.Columns.Add(StringTable.ReadString(1069), global::System.Type.GetType(StringTable.ReadString(628)));
            this.SecondTable.Columns.Add(StringTable.ReadString(1074), global::System.Type.GetType(StringTable.ReadString(628)));
            this.SecondTable.Columns.Add(StringTable.ReadString(1081), global::System.Type.GetType(StringTable.ReadString(628)));
            this.SecondTable.Columns.Add(StringTable.ReadString(1088), global::System.Type.GetType(StringTable.ReadString(628)));
            this.SecondTable.Columns.Add(StringTable.ReadString(1095), global::System.Type.GetType(StringTable.ReadString(628)));
            this.SecondTable.Columns.Add(StringTable.ReadString(1102), global::System.Type.GetType(StringTable.ReadString(628)));
            this.SecondTable.Columns.Add(StringTable.ReadString(1109), global::System.Type.GetType(StringTable.ReadString(1128)));
            this.Database.Tables.Add(this.SecondTable);
            this.ThirdTable.Columns.Add(StringTable.ReadString(1157), global::System.Type.GetType(StringTable.ReadString(628)));
            this.Database.Tables.Add(this.ThirdTable);
        }
    }
}
