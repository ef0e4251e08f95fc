namespace HotelMaster {
    
    
    public partial class HMDBDataSet : global::System.Data.DataSet {
        
        public partial class TasksDataTable : global::System.Data.TypedTableBase<TasksRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            internal void InitVars() {
                this.Ⴗ = base.Columns["taskId"];
                this.Ⴄ = base.Columns["title"];
                this.Ⴓ = base.Columns["userAssigned"];
                this.Ⴍ = base.Columns["xPos"];
                this.Ⴅ = base.Columns["xPoint"];
                this.Ⴈ = base.Columns["yPos"];
                this.bze = base.Columns["yPoint"];
                this.bzf = base.Columns["taskNotes"];
                this.Ⴐ = base.Columns["lastUpdated"];
                this.Ⴜ = base.Columns["done"];
                this.ႤႷ = base.Columns["firstReport"];
                this.ႤႤ = base.Columns["deadLine"];
                this.ႤႳ = base.Columns["doPrint"];
                this.ႤႭ = base.Columns["priority"];
                this.ႤႥ = base.Columns["adHoc"];
                this.ႤႨ = base.Columns["taskType"];
                this.ႤႠ = base.Columns["sentEmail"];
                this.ႤႣ = base.Columns["taskScheduled"];
                this.ႤႰ = base.Columns["sentAlarm"];
                this.ႤႼ = base.Columns["sentText"];
                this.ႳႷ = base.Columns["taskDevice"];
                this.ႳႤ = base.Columns["phoneNumber"];
                this.ႳႳ = base.Columns["emailAddress"];
                this.ႳႭ = base.Columns["taskCreationDate"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            private void InitClass() {
                this.Ⴗ = new global::System.Data.DataColumn("taskId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.Ⴗ);
                this.Ⴄ = new global::System.Data.DataColumn("title", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.Ⴄ);
                this.Ⴓ = new global::System.Data.DataColumn("userAssigned", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.Ⴓ);
                this.Ⴍ = new global::System.Data.DataColumn("xPos", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.Ⴍ);
                this.Ⴅ = new global::System.Data.DataColumn("xPoint", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.Ⴅ);
                this.Ⴈ = new global::System.Data.DataColumn("yPos", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.Ⴈ);
                this.bze = new global::System.Data.DataColumn("yPoint", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.bze);
                this.bzf = new global::System.Data.DataColumn("taskNotes", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.bzf);
                this.Ⴐ = new global::System.Data.DataColumn("lastUpdated", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.Ⴐ);
                this.Ⴜ = new global::System.Data.DataColumn("done", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.Ⴜ);
                this.ႤႷ = new global::System.Data.DataColumn("firstReport", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.ႤႷ);
                this.ႤႤ = new global::System.Data.DataColumn("deadLine", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.ႤႤ);
                this.ႤႳ = new global::System.Data.DataColumn("doPrint", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.ႤႳ);
                this.ႤႭ = new global::System.Data.DataColumn("priority", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.ႤႭ);
                this.ႤႥ = new global::System.Data.DataColumn("adHoc", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.ႤႥ);
                this.ႤႨ = new global::System.Data.DataColumn("taskType", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.ႤႨ);
                this.ႤႠ = new global::System.Data.DataColumn("sentEmail", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.ႤႠ);
                this.ႤႣ = new global::System.Data.DataColumn("taskScheduled", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.ႤႣ);
                this.ႤႰ = new global::System.Data.DataColumn("sentAlarm", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.ႤႰ);
                this.ႤႼ = new global::System.Data.DataColumn("sentText", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.ႤႼ);
                this.ႳႷ = new global::System.Data.DataColumn("taskDevice", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.ႳႷ);
                this.ႳႤ = new global::System.Data.DataColumn("phoneNumber", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.ႳႤ);
                this.ႳႳ = new global::System.Data.DataColumn("emailAddress", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.ႳႳ);
                this.ႳႭ = new global::System.Data.DataColumn("taskCreationDate", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.ႳႭ);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.Ⴗ}, true));
                this.Ⴗ.AutoIncrement = true;
                this.Ⴗ.AutoIncrementSeed = -1;
                this.Ⴗ.AutoIncrementStep = -1;
                this.Ⴗ.AllowDBNull = false;
                this.Ⴗ.ReadOnly = true;
                this.Ⴗ.Unique = true;
                this.Ⴄ.AllowDBNull = false;
                this.Ⴓ.AllowDBNull = false;
                this.Ⴓ.MaxLength = 50;
                this.Ⴈ.AllowDBNull = false;
                this.bze.AllowDBNull = false;
                this.bzf.AllowDBNull = false;
                this.bzf.MaxLength = 50;
                this.Ⴜ.MaxLength = 2147483647;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public TasksRow NewTasksRow() {
                return ((TasksRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TasksRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(TasksRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.bzh != null)) {
                    this.bzh(this, new TasksRowChangeEvent(((TasksRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.bzg != null)) {
                    this.bzg(this, new TasksRowChangeEvent(((TasksRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.bzj != null)) {
                    this.bzj(this, new TasksRowChangeEvent(((TasksRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.bzi != null)) {
                    this.bzi(this, new TasksRowChangeEvent(((TasksRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void RemoveTasksRow(TasksRow row) {
                this.Rows.Remove(row);
            }
        }
    }
}

#pragma warning restore 1591
