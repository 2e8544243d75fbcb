/*
 * Builds a fixed tree of text keys out of ParseNode objects and returns its top-level nodes in an
 * ArrayList. LoadParse does all the work: for each node it creates a ParseNode, sets its Key,
 * points its Parent at the enclosing node and appends it to that node's Children. The nesting goes
 * at most four nodes deep, as in RXDA, RXSE, REAC, STOI or UNIT, CONR, REAC, BASE. Nine roots come
 * back in a fixed order: TITLE, COMPONENT, DATASET, THERMO, STREAM, RXDA, UNIT, RECY and OUTP.
 * Every call creates every node anew and nothing is stored between calls, so each caller gets a
 * tree of its own.
 */
using System.Collections;

namespace P2InputParser
{
	/// <summary>
	/// Has no fields and no state, and all of its work is in the static LoadParse. A caller can
	/// therefore call ParseNodesLoader.LoadParse() without an instance. Changing the tree means
	/// editing the matching block inside LoadParse, because the layout is written out as code and
	/// not read from any input.
	/// </summary>
	public class ParseNodesLoader
	{
		/// <summary>
		/// Sets nothing, since the class has no fields. The static LoadParse does not use an
		/// instance, so creating one has no effect on what LoadParse returns.
		/// </summary>
		public ParseNodesLoader()
		{
		}
		/// <summary>
		/// Returns a new ArrayList holding the nine root ParseNode objects, typed as object, so a
		/// caller must cast each element back to ParseNode before reading Key, Parent or Children.
		/// The method takes no input and has no branches, so its result always has the same shape
		/// while every node in it is new. Roots get no Parent here, so a walk up a Parent chain
		/// ends at whatever Parent value a new ParseNode starts with.
		/// </summary>
		public static ArrayList LoadParse(){
			// Holds the roots in the order their blocks finish. That position is the only order
			// the roots have: TITLE ends at index 0, COMPONENT at 1, DATASET at 2, THERMO at 3,
			// STREAM at 4, RXDA at 5, UNIT at 6, RECY at 7 and OUTP at 8.
			ArrayList rtnList=new ArrayList();
			// tparsenode names the root currently being built and is reassigned at the start of
			// each root block. Every Parent assignment that uses it must come before the next
			// reassignment, or the child would be attached to the following root instead.
			ParseNode tparsenode=null;

			tparsenode=new ParseNode();
			tparsenode.Key="TITLE";
			// The Add calls below go into the list returned here. The code relies on this being
			// the list TITLE keeps as its own, so that the children show up in TITLE.Children. It
			// also relies on the list not being null, since calling Add on a null reference throws
			// NullReferenceException.
			ArrayList title_children=tparsenode.Children;
			// childnode is reused for nearly every plain child in this method. Each reuse first
			// assigns a new ParseNode, and reassigning a variable does not change what an
			// ArrayList already holds, so children added earlier stay as they were.
			ParseNode childnode=null;

			// Within one parent, children keep the order of their Add calls. TITLE ends with seven
			// children, DESC at index 0 through TOLE at index 6, and any reading of Children by
			// index depends on that order.
			childnode=new ParseNode();
			childnode.Key="DESC";
			// Setting Parent makes the link work both ways: the child reaches TITLE through Parent
			// and TITLE reaches the child through Children. Every child block below repeats the
			// same three steps of key, parent and add. Without the Parent line, a downward walk
			// would still find the child, but the child could not walk back up.
			childnode.Parent=tparsenode;
			title_children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="DIME";
			childnode.Parent=tparsenode;
			title_children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="PRINT";
			childnode.Parent=tparsenode;
			title_children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="SEQU";
			childnode.Parent=tparsenode;
			title_children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="CALC";
			childnode.Parent=tparsenode;
			title_children.Add(childnode);

			// This CALC is a leaf under TITLE. A separate CALC node with six children of its own
			// is built under UNIT later, so the same key text names different nodes depending on
			// the parent.
			childnode=new ParseNode();
			childnode.Key="DBASE";
			childnode.Parent=tparsenode;
			title_children.Add(childnode);

			// TOLE also appears under COLU, SIDESTRIPPER and SIDERECTIFIER in the UNIT subtree,
			// each time as a separate node object with its own Parent.
			childnode=new ParseNode();
			childnode.Key="TOLE";
			childnode.Parent=tparsenode;
			title_children.Add(childnode);

			// TITLE is appended only after its seven children are attached. Adding it first would
			// give the same result, because the list stores a reference to the node and the method
			// returns only after every block has run.
			rtnList.Add(tparsenode);

			// Reusing tparsenode for COMPONENT loses nothing: TITLE stays reachable through
			// rtnList index 0 and keeps all its children.
			tparsenode=new ParseNode();
			tparsenode.Key="COMPONENT";
			// COMPONENT gets 40 direct children, CURRENT at index 0 through DENS at index 39, and
			// nothing is added below any of them.
			ArrayList comp_children=tparsenode.Children;

			childnode=new ParseNode();
			childnode.Key="CURRENT";
			childnode.Parent=tparsenode;
			comp_children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="LIBI";
			childnode.Parent=tparsenode;
			comp_children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="NONL";
			childnode.Parent=tparsenode;
			comp_children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="PETR";
			childnode.Parent=tparsenode;
			comp_children.Add(childnode);

			childnode=new ParseNode();
			// PHAS is also a child of UNIT, where it gets its own EVAL child. This COMPONENT copy
			// has nothing added beneath it, and the two are unrelated objects.
			childnode.Key="PHAS";
			childnode.Parent=tparsenode;
			comp_children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="ASSA";
			childnode.Parent=tparsenode;
			comp_children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="CUT";
			childnode.Parent=tparsenode;
			comp_children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="TBPC";
			childnode.Parent=tparsenode;
			comp_children.Add(childnode);

			childnode=new ParseNode();
			// MW, SPGR, API and NBP appear both here and under STREAM's PROP, as distinct node
			// objects. Only the Parent of each copy tells which context it belongs to, so a lookup
			// by key alone can match more than one node.
			childnode.Key="MW";
			childnode.Parent=tparsenode;
			comp_children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="SPGR";
			childnode.Parent=tparsenode;
			comp_children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="API";
			childnode.Parent=tparsenode;
			comp_children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="NBP";
			childnode.Parent=tparsenode;
			comp_children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="ACEN";
			childnode.Parent=tparsenode;
			comp_children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="VC";
			childnode.Parent=tparsenode;
			comp_children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="TC";
			childnode.Parent=tparsenode;
			comp_children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="PC";
			childnode.Parent=tparsenode;
			comp_children.Add(childnode);

			// Each of these short keys is still a separate node with COMPONENT as its Parent.
			// Reordering the blocks changes only the indexes in COMPONENT's Children, not the
			// parent links.
			childnode=new ParseNode();
			childnode.Key="ZC";
			childnode.Parent=tparsenode;
			comp_children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="RACK";
			childnode.Parent=tparsenode;
			comp_children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="CNUM";
			childnode.Parent=tparsenode;
			comp_children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="ZNUM";
			childnode.Parent=tparsenode;
			comp_children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="DIPO";
			childnode.Parent=tparsenode;
			comp_children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="RADI";
			childnode.Parent=tparsenode;
			comp_children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="SOLU";
			childnode.Parent=tparsenode;
			comp_children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="MOLV";
			childnode.Parent=tparsenode;
			comp_children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="STDD";
			childnode.Parent=tparsenode;
			comp_children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="HCOM";
			childnode.Parent=tparsenode;
			comp_children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="HVAP";
			childnode.Parent=tparsenode;
			comp_children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="HFUS";
			childnode.Parent=tparsenode;
			comp_children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="NMP";
			childnode.Parent=tparsenode;
			comp_children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="PTP";
			childnode.Parent=tparsenode;
			comp_children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="TTP";
			childnode.Parent=tparsenode;
			comp_children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="GHV";
			childnode.Parent=tparsenode;
			comp_children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="LHV";
			childnode.Parent=tparsenode;
			comp_children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="SVTB";
			childnode.Parent=tparsenode;
			comp_children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="SLTB";
			childnode.Parent=tparsenode;
			comp_children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="SLTM";
			childnode.Parent=tparsenode;
			comp_children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="HVTB";
			childnode.Parent=tparsenode;
			comp_children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="HLTB";
			childnode.Parent=tparsenode;
			comp_children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="HLTM";
			childnode.Parent=tparsenode;
			comp_children.Add(childnode);

			childnode=new ParseNode();
			// DENS is the last COMPONENT child, at index 39. A new COMPONENT key added after it
			// gets index 40 and leaves the indexes of the others unchanged.
			childnode.Key="DENS";
			childnode.Parent=tparsenode;
			comp_children.Add(childnode);

			// COMPONENT goes into rtnList at index 1, after TITLE.
			rtnList.Add(tparsenode);

			// DATASET gets 19 leaf children, from SETID at index 0 to VOLUNIT at index 18, with no
			// level below them.
			tparsenode=new ParseNode();
			tparsenode.Key="DATASET";
			ArrayList dataset_children=tparsenode.Children;

			childnode=new ParseNode();
			childnode.Key="SETID";
			childnode.Parent=tparsenode;
			dataset_children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="TYPE";
			childnode.Parent=tparsenode;
			dataset_children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="FORMAT";
			childnode.Parent=tparsenode;
			dataset_children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="COMPONENTS";
			childnode.Parent=tparsenode;
			dataset_children.Add(childnode);

			childnode=new ParseNode();
			// Keys need not be four letters long. EXPLICIT_COMPS has fourteen characters including
			// an underscore, and TITLE uses PRINT and DBASE, so nothing in this tree limits a
			// key's length or characters.
			childnode.Key="EXPLICIT_COMPS";
			childnode.Parent=tparsenode;
			dataset_children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="PCONST";
			childnode.Parent=tparsenode;
			dataset_children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="TCONST";
			childnode.Parent=tparsenode;
			dataset_children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="EXPDATA";
			childnode.Parent=tparsenode;
			dataset_children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="PRVP";
			childnode.Parent=tparsenode;
			dataset_children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="PRDENS";
			childnode.Parent=tparsenode;
			dataset_children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="PRCP";
			childnode.Parent=tparsenode;
			dataset_children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="PRENTH";
			childnode.Parent=tparsenode;
			dataset_children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="PRCOND";
			childnode.Parent=tparsenode;
			dataset_children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="PRVISC";
			childnode.Parent=tparsenode;
			dataset_children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="PRSURF";
			childnode.Parent=tparsenode;
			dataset_children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="TUNIT";
			childnode.Parent=tparsenode;
			dataset_children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="PUNIT";
			childnode.Parent=tparsenode;
			dataset_children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="ENTHUNIT";
			childnode.Parent=tparsenode;
			dataset_children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="VOLUNIT";
			childnode.Parent=tparsenode;
			dataset_children.Add(childnode);

			// DATASET is stored at rtnList index 2.
			rtnList.Add(tparsenode);

			tparsenode=new ParseNode();
			// THERMO is the first root with a level below its children: TRESET is a leaf, while
			// METHOD holds three children of its own.
			tparsenode.Key="THERMO";
			// Only TRESET is added through thermo_children, and METHOD is added through
			// tparsenode.Children directly. The code relies on both naming THERMO's single list,
			// which gives the order TRESET at index 0 and METHOD at index 1.
			ArrayList thermo_children=tparsenode.Children;

			childnode=new ParseNode();
			childnode.Key="TRESET";
			childnode.Parent=tparsenode;
			thermo_children.Add(childnode);

			// METHOD gets its own variable because the nodes below need it as their Parent. If
			// childnode held it and was reassigned before those nodes were made, they would be
			// attached to the wrong node.
			ParseNode method=new ParseNode();
			method.Key="METHOD";
			method.Parent=tparsenode;
			tparsenode.Children.Add(method);

			// KVAL, NRTL and WATER hang under METHOD, not under THERMO. Walking up from KVAL
			// reaches METHOD, then THERMO. One variable serves all three, and each assignment
			// makes a new node.
			ParseNode method_properties=new ParseNode();
			method_properties.Key="KVAL";
			method_properties.Parent=method;
			method.Children.Add(method_properties);

			method_properties=new ParseNode();
			method_properties.Key="NRTL";
			method_properties.Parent=method;
			method.Children.Add(method_properties);

			method_properties=new ParseNode();
			method_properties.Key="WATER";
			method_properties.Parent=method;
			method.Children.Add(method_properties);

			// THERMO is stored at rtnList index 3.
			rtnList.Add(tparsenode);

			tparsenode=new ParseNode();
			tparsenode.Key="STREAM";
			// STREAM's children end up ordered PROP, NAME, FORM, because PROP and its whole
			// subtree are built and added before the two leaves.
			ArrayList stream_children=tparsenode.Children;

			ParseNode prop=new ParseNode();
			prop.Key="PROP";
			prop.Parent=tparsenode;
			tparsenode.Children.Add(prop);

			// grandchild is a second reusable variable for nodes placed under another child
			// instead of directly under a root or unit. It is reused later for the REAC children
			// of CONR, PLUG, EQUR and GIBB. Here PROP receives eleven of them, D86 at index 0
			// through NBP at index 10.
			ParseNode grandchild=new ParseNode();
			grandchild.Key="D86";
			grandchild.Parent=prop;
			prop.Children.Add(grandchild);

			grandchild=new ParseNode();
			grandchild.Key="TBP";
			grandchild.Parent=prop;
			prop.Children.Add(grandchild);

			grandchild=new ParseNode();
			// Keys may mix letters and digits, as D86, D1160 and D2887 do. They are stored exactly
			// as written here.
			grandchild.Key="D1160";
			grandchild.Parent=prop;
			prop.Children.Add(grandchild);

			grandchild=new ParseNode();
			grandchild.Key="D2887";
			grandchild.Parent=prop;
			prop.Children.Add(grandchild);

			grandchild=new ParseNode();
			grandchild.Key="API";
			grandchild.Parent=prop;
			prop.Children.Add(grandchild);

			grandchild=new ParseNode();
			grandchild.Key="SPGR";
			grandchild.Parent=prop;
			prop.Children.Add(grandchild);

			grandchild=new ParseNode();
			grandchild.Key="WATSONK";
			grandchild.Parent=prop;
			prop.Children.Add(grandchild);

			grandchild=new ParseNode();
			grandchild.Key="MW";
			grandchild.Parent=prop;
			prop.Children.Add(grandchild);

			grandchild=new ParseNode();
			grandchild.Key="LIGH";
			grandchild.Parent=prop;
			prop.Children.Add(grandchild);

			grandchild=new ParseNode();
			grandchild.Key="KVIS";
			grandchild.Parent=prop;
			prop.Children.Add(grandchild);

			grandchild=new ParseNode();
			grandchild.Key="NBP";
			grandchild.Parent=prop;
			prop.Children.Add(grandchild);

			// NAME and FORM are added through stream_children, which was taken before PROP was
			// added via tparsenode.Children. The code relies on both naming STREAM's single list,
			// which puts NAME at index 1 and FORM at index 2.
			childnode=new ParseNode();
			childnode.Key="NAME";
			childnode.Parent=tparsenode;
			stream_children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="FORM";
			childnode.Parent=tparsenode;
			stream_children.Add(childnode);

			// STREAM is stored at rtnList index 4.
			rtnList.Add(tparsenode);

			tparsenode=new ParseNode();
			tparsenode.Key="RXDA";
			// RXDA is a single chain at its top: RXDA has only RXSE, and RXSE has only REAC. REAC
			// then has ten leaves, so a path such as RXDA, RXSE, REAC, KINE is four nodes long,
			// the deepest the tree gets.
			ArrayList rxda_children=tparsenode.Children;

			ParseNode rxse=new ParseNode();
			rxse.Key="RXSE";
			rxse.Parent=tparsenode;
			rxda_children.Add(rxse);

			// REAC's Parent is RXSE, not RXDA, so walking up from any of the ten leaves below goes
			// REAC, then RXSE, then RXDA. REAC also appears under CONR, PLUG, EQUR and GIBB, each
			// time as a different node with different children.
			ParseNode reac=new ParseNode();
			reac.Key="REAC";
			reac.Parent=rxse;
			rxse.Children.Add(reac);

			// The variable stoi is reused for all ten REAC children, STOI through EEXP. Only the
			// first node it holds has the key STOI, and each later assignment creates a new node,
			// so the variable's name says nothing about the later keys.
			ParseNode stoi=new ParseNode();
			stoi.Key="STOI";
			stoi.Parent=reac;
			reac.Children.Add(stoi);

			stoi=new ParseNode();
			stoi.Key="HORX";
			stoi.Parent=reac;
			reac.Children.Add(stoi);

			stoi=new ParseNode();
			stoi.Key="KINE";
			stoi.Parent=reac;
			reac.Children.Add(stoi);

			stoi=new ParseNode();
			stoi.Key="KPHA";
			stoi.Parent=reac;
			reac.Children.Add(stoi);

			stoi=new ParseNode();
			stoi.Key="KBAS";
			stoi.Parent=reac;
			reac.Children.Add(stoi);

			stoi=new ParseNode();
			stoi.Key="KORD";
			stoi.Parent=reac;
			reac.Children.Add(stoi);

			// This EQUI belongs to RXDA's REAC. EQUR's REAC under UNIT has another EQUI node,
			// whose Parent chain leads to UNIT instead.
			stoi=new ParseNode();
			stoi.Key="EQUI";
			stoi.Parent=reac;
			reac.Children.Add(stoi);

			stoi=new ParseNode();
			stoi.Key="EPHA";
			stoi.Parent=reac;
			reac.Children.Add(stoi);

			stoi=new ParseNode();
			stoi.Key="EBAS";
			stoi.Parent=reac;
			reac.Children.Add(stoi);

			stoi=new ParseNode();
			stoi.Key="EEXP";
			stoi.Parent=reac;
			reac.Children.Add(stoi);

			// RXDA is stored at rtnList index 5.
			rtnList.Add(tparsenode);

			tparsenode=new ParseNode();
			tparsenode.Key="UNIT";
			// UNIT collects 49 unit nodes, each built in full before it is appended to
			// unit_children. UNIT's children therefore keep the order of the blocks below, COLU at
			// index 0 and DEPR at index 48. CSTR, CREP, SHOR and UAUO are appended with nothing
			// added beneath them.
			ArrayList unit_children=tparsenode.Children;

			ParseNode colu=new ParseNode();
			colu.Key="COLU";
			// COLU's Parent is set to UNIT at once, but COLU joins UNIT's list only after all 37
			// of its children exist. The Parent link and the list entry are separate steps, and
			// both are needed for the two-way link.
			colu.Parent=tparsenode;

			// PARA gets a variable of its own, although nothing is attached beneath it. It becomes
			// COLU's first child, at index 0, just like the childnode entries that follow.
			ParseNode para=new ParseNode();
			para.Key="PARA";
			para.Parent=colu;
			colu.Children.Add(para);

			// FEED and PROD recur as children of most units below, each time as a new node
			// parented to that unit. The same key reached from different units therefore leads to
			// different nodes.
			childnode=new ParseNode();
			childnode.Key="FEED";
			childnode.Parent=colu;
			colu.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="PROD";
			childnode.Parent=colu;
			colu.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="PSPE";
			childnode.Parent=colu;
			colu.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="PRES";
			childnode.Parent=colu;
			colu.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="COND";
			childnode.Parent=colu;
			colu.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="HEAT";
			childnode.Parent=colu;
			colu.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="SPEC";
			childnode.Parent=colu;
			colu.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="QSPE";
			childnode.Parent=colu;
			colu.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="VARY";
			childnode.Parent=colu;
			colu.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="ESTI";
			childnode.Parent=colu;
			colu.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="TEMP";
			childnode.Parent=colu;
			colu.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="VAPO";
			childnode.Parent=colu;
			colu.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="LIQU";
			childnode.Parent=colu;
			colu.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="CEST";
			childnode.Parent=colu;
			colu.Children.Add(childnode);

			// FREE is a child here and also a unit of its own under UNIT, with FEED, PROD and OPER
			// beneath it. The two are unrelated objects told apart by their Parent.
			childnode=new ParseNode();
			childnode.Key="FREE";
			childnode.Parent=colu;
			colu.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="PORD";
			childnode.Parent=colu;
			colu.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="TEFF";
			childnode.Parent=colu;
			colu.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="CEFF";
			childnode.Parent=colu;
			colu.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="EFAC";
			childnode.Parent=colu;
			colu.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="HOMO";
			childnode.Parent=colu;
			colu.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="PLOT";
			childnode.Parent=colu;
			colu.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="TSIZ";
			childnode.Parent=colu;
			colu.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="TRAT";
			childnode.Parent=colu;
			colu.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="PACK";
			childnode.Parent=colu;
			colu.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="PRIN";
			childnode.Parent=colu;
			colu.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="RFPR";
			childnode.Parent=colu;
			colu.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="DEFI";
			childnode.Parent=colu;
			colu.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="FZON";
			childnode.Parent=colu;
			colu.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="DUTY";
			childnode.Parent=colu;
			colu.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="REBO";
			childnode.Parent=colu;
			colu.Children.Add(childnode);

			// Key length varies across the tree, from two-letter keys such as PA, MW and HX to
			// fourteen-character ones. Nothing here pads or trims them.
			childnode=new ParseNode();
			childnode.Key="PA";
			childnode.Parent=colu;
			colu.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="TFLO";
			childnode.Parent=colu;
			colu.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="TOLE";
			childnode.Parent=colu;
			colu.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="METH";
			childnode.Parent=colu;
			colu.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="VLLE";
			childnode.Parent=colu;
			colu.Children.Add(childnode);

			// RFVL is COLU's last child, at index 36. The same 37 keys in the same order are built
			// again for SIDESTRIPPER and SIDERECTIFIER further down.
			childnode=new ParseNode();
			childnode.Key="RFVL";
			childnode.Parent=colu;
			colu.Children.Add(childnode);

			// Only now does UNIT's list gain COLU, at index 0. Every later unit is appended after
			// its own children, in the same way.
			unit_children.Add(colu);

			ParseNode furn=new ParseNode();
			furn.Key="FURN";
			// FURN's six children have keys with parentheses, such as SIDE(1) and INT(CORNUM). The
			// parentheses are part of the stored text, so a string comparison against these keys
			// succeeds only when it includes them character for character.
			furn.Parent=tparsenode;

			childnode=new ParseNode();
			childnode.Key="SIDE(1)";
			childnode.Parent=furn;
			furn.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="SIDE(2)";
			childnode.Parent=furn;
			furn.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="SIDE(PROC)";
			childnode.Parent=furn;
			furn.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="SIDE(COMB)";
			childnode.Parent=furn;
			furn.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="INT(3)";
			childnode.Parent=furn;
			furn.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="INT(CORNUM)";
			childnode.Parent=furn;
			furn.Children.Add(childnode);

			unit_children.Add(furn);

			ParseNode airc=new ParseNode();
			airc.Key="AIRC";
			// AIRC shares the keys SIDE(1) and SIDE(2) with FURN but gets separate nodes for them.
			// It adds SIDE(TUBE) and SIDE(AIR), for four children in all.
			airc.Parent=tparsenode;

			childnode=new ParseNode();
			childnode.Key="SIDE(1)";
			childnode.Parent=airc;
			airc.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="SIDE(2)";
			childnode.Parent=airc;
			airc.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="SIDE(TUBE)";
			childnode.Parent=airc;
			airc.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="SIDE(AIR)";
			childnode.Parent=airc;
			airc.Children.Add(childnode);

			unit_children.Add(airc);

			ParseNode expa=new ParseNode();
			expa.Key="EXPA";
			// EXPA gets five leaf children in this order: FEED, PROD, OPER, DEFI, METH.
			expa.Parent=tparsenode;

			childnode=new ParseNode();
			childnode.Key="FEED";
			childnode.Parent=expa;
			expa.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="PROD";
			childnode.Parent=expa;
			expa.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="OPER";
			childnode.Parent=expa;
			expa.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="DEFI";
			childnode.Parent=expa;
			expa.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="METH";
			childnode.Parent=expa;
			expa.Children.Add(childnode);

			unit_children.Add(expa);

			ParseNode conr=new ParseNode();
			conr.Key="CONR";
			// CONR is the first unit with a third level. Its REAC child gets BASE and CONV beneath
			// it, so a path such as UNIT, CONR, REAC, CONV is four nodes long.
			conr.Parent=tparsenode;

			childnode=new ParseNode();
			childnode.Key="FEED";
			childnode.Parent=conr;
			conr.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="PROD";
			childnode.Parent=conr;
			conr.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="OPER";
			childnode.Parent=conr;
			conr.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="RXCA";
			childnode.Parent=conr;
			conr.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="PRIN";
			childnode.Parent=conr;
			conr.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="RXST";
			childnode.Parent=conr;
			conr.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="REAC";
			childnode.Parent=conr;
			conr.Children.Add(childnode);

			// At this point childnode still refers to CONR's REAC node, so BASE and CONV are
			// attached to REAC. These two blocks must run before childnode is reassigned for DEFI;
			// if moved after that, they would become children of DEFI.
			grandchild=new ParseNode();
			grandchild.Key="BASE";
			grandchild.Parent=childnode;
			childnode.Children.Add(grandchild);

			grandchild=new ParseNode();
			grandchild.Key="CONV";
			grandchild.Parent=childnode;
			childnode.Children.Add(grandchild);

			// Reassigning childnode here ends the REAC subtree. REAC is already held in CONR's
			// list, so later assignments cannot detach it or its two children.
			childnode=new ParseNode();
			childnode.Key="DEFI";
			childnode.Parent=conr;
			conr.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="METH";
			childnode.Parent=conr;
			conr.Children.Add(childnode);

			unit_children.Add(conr);

			ParseNode plug=new ParseNode();
			plug.Key="PLUG";
			// PLUG has 15 direct children, from FEED at index 0 to COLD at index 14, and REAC
			// among them has two children of its own.
			plug.Parent=tparsenode;

			childnode=new ParseNode();
			childnode.Key="FEED";
			childnode.Parent=plug;
			plug.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="PROD";
			childnode.Parent=plug;
			plug.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="RXST";
			childnode.Parent=plug;
			plug.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="REAC";
			childnode.Parent=plug;
			plug.Children.Add(childnode);

			// This follows the same pattern as under CONR: childnode still points at PLUG's REAC,
			// so KINE and KORD become its children. REAC sits fourth in PLUG's list, after FEED,
			// PROD and RXST.
			grandchild=new ParseNode();
			grandchild.Key="KINE";
			grandchild.Parent=childnode;
			childnode.Children.Add(grandchild);

			grandchild=new ParseNode();
			grandchild.Key="KORD";
			grandchild.Parent=childnode;
			childnode.Children.Add(grandchild);

			childnode=new ParseNode();
			childnode.Key="OPER";
			childnode.Parent=plug;
			plug.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="RXCA";
			childnode.Parent=plug;
			plug.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="TPRO";
			childnode.Parent=plug;
			plug.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="PPRO";
			childnode.Parent=plug;
			plug.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="PROF";
			childnode.Parent=plug;
			plug.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="PRIN";
			childnode.Parent=plug;
			plug.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="OPEN";
			childnode.Parent=plug;
			plug.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="PACK";
			childnode.Parent=plug;
			plug.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="CATA";
			childnode.Parent=plug;
			plug.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="HOT";
			childnode.Parent=plug;
			plug.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="COLD";
			childnode.Parent=plug;
			plug.Children.Add(childnode);

			unit_children.Add(plug);

			ParseNode equr=new ParseNode();
			equr.Key="EQUR";
			equr.Parent=tparsenode;

			childnode=new ParseNode();
			childnode.Key="FEED";
			childnode.Parent=equr;
			equr.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="PROD";
			childnode.Parent=equr;
			equr.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="OPER";
			childnode.Parent=equr;
			equr.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="RXCA";
			childnode.Parent=equr;
			equr.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="PRIN";
			childnode.Parent=equr;
			equr.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="RXST";
			childnode.Parent=equr;
			equr.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="REAC";
			childnode.Parent=equr;
			equr.Children.Add(childnode);

			// EQUR's REAC gets three children, BASE, EQUI and APPR, while childnode still refers
			// to it. BASE thus exists under both CONR's REAC and EQUR's REAC as different objects.
			grandchild=new ParseNode();
			grandchild.Key="BASE";
			grandchild.Parent=childnode;
			childnode.Children.Add(grandchild);

			grandchild=new ParseNode();
			grandchild.Key="EQUI";
			grandchild.Parent=childnode;
			childnode.Children.Add(grandchild);

			grandchild=new ParseNode();
			grandchild.Key="APPR";
			grandchild.Parent=childnode;
			childnode.Children.Add(grandchild);

			childnode=new ParseNode();
			childnode.Key="DEFI";
			childnode.Parent=equr;
			equr.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="METH";
			childnode.Parent=equr;
			equr.Children.Add(childnode);

			unit_children.Add(equr);

			ParseNode gibb=new ParseNode();
			gibb.Key="GIBB";
			gibb.Parent=tparsenode;

			childnode=new ParseNode();
			childnode.Key="FEED";
			childnode.Parent=gibb;
			gibb.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="PROD";
			childnode.Parent=gibb;
			gibb.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="OPER";
			childnode.Parent=gibb;
			gibb.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="PARA";
			childnode.Parent=gibb;
			gibb.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="TRIA";
			childnode.Parent=gibb;
			gibb.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="ELEM";
			childnode.Parent=gibb;
			gibb.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="CONV";
			childnode.Parent=gibb;
			gibb.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="RXST";
			childnode.Parent=gibb;
			gibb.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="REAC";
			childnode.Parent=gibb;
			gibb.Children.Add(childnode);

			// GIBB's REAC gets one child, APPR, added while childnode still names REAC. DEFI and
			// METH follow REAC in GIBB's list.
			grandchild=new ParseNode();
			grandchild.Key="APPR";
			grandchild.Parent=childnode;
			childnode.Children.Add(grandchild);

			childnode=new ParseNode();
			childnode.Key="DEFI";
			childnode.Parent=gibb;
			gibb.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="METH";
			childnode.Parent=gibb;
			gibb.Children.Add(childnode);

			unit_children.Add(gibb);

			ParseNode sidee=new ParseNode();
			sidee.Key="SIDESTRIPPER";
			// SIDESTRIPPER repeats COLU's 37 keys in the same order, but it builds new nodes
			// parented to SIDESTRIPPER instead of reusing COLU's. Editing one list leaves the
			// others untouched, so a key added to COLU appears here only if it is added here as
			// well.
			sidee.Parent=tparsenode;

			childnode=new ParseNode();
			childnode.Key="PARA";
			childnode.Parent=sidee;
			sidee.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="FEED";
			childnode.Parent=sidee;
			sidee.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="PROD";
			childnode.Parent=sidee;
			sidee.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="PSPE";
			childnode.Parent=sidee;
			sidee.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="PRES";
			childnode.Parent=sidee;
			sidee.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="COND";
			childnode.Parent=sidee;
			sidee.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="HEAT";
			childnode.Parent=sidee;
			sidee.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="SPEC";
			childnode.Parent=sidee;
			sidee.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="QSPE";
			childnode.Parent=sidee;
			sidee.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="VARY";
			childnode.Parent=sidee;
			sidee.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="ESTI";
			childnode.Parent=sidee;
			sidee.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="TEMP";
			childnode.Parent=sidee;
			sidee.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="VAPO";
			childnode.Parent=sidee;
			sidee.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="LIQU";
			childnode.Parent=sidee;
			sidee.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="CEST";
			childnode.Parent=sidee;
			sidee.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="FREE";
			childnode.Parent=sidee;
			sidee.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="PORD";
			childnode.Parent=sidee;
			sidee.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="TEFF";
			childnode.Parent=sidee;
			sidee.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="CEFF";
			childnode.Parent=sidee;
			sidee.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="EFAC";
			childnode.Parent=sidee;
			sidee.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="HOMO";
			childnode.Parent=sidee;
			sidee.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="PLOT";
			childnode.Parent=sidee;
			sidee.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="TSIZ";
			childnode.Parent=sidee;
			sidee.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="TRAT";
			childnode.Parent=sidee;
			sidee.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="PACK";
			childnode.Parent=sidee;
			sidee.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="PRIN";
			childnode.Parent=sidee;
			sidee.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="RFPR";
			childnode.Parent=sidee;
			sidee.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="DEFI";
			childnode.Parent=sidee;
			sidee.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="FZON";
			childnode.Parent=sidee;
			sidee.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="DUTY";
			childnode.Parent=sidee;
			sidee.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="REBO";
			childnode.Parent=sidee;
			sidee.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="PA";
			childnode.Parent=sidee;
			sidee.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="TFLO";
			childnode.Parent=sidee;
			sidee.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="TOLE";
			childnode.Parent=sidee;
			sidee.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="METH";
			childnode.Parent=sidee;
			sidee.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="VLLE";
			childnode.Parent=sidee;
			sidee.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="RFVL";
			childnode.Parent=sidee;
			sidee.Children.Add(childnode);

			unit_children.Add(sidee);

			ParseNode sider=new ParseNode();
			sider.Key="SIDERECTIFIER";
			// SIDERECTIFIER is a third copy of the same 37-key list, again with new nodes whose
			// Parent is SIDERECTIFIER.
			sider.Parent=tparsenode;

			childnode=new ParseNode();
			childnode.Key="PARA";
			childnode.Parent=sider;
			sider.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="FEED";
			childnode.Parent=sider;
			sider.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="PROD";
			childnode.Parent=sider;
			sider.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="PSPE";
			childnode.Parent=sider;
			sider.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="PRES";
			childnode.Parent=sider;
			sider.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="COND";
			childnode.Parent=sider;
			sider.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="HEAT";
			childnode.Parent=sider;
			sider.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="SPEC";
			childnode.Parent=sider;
			sider.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="QSPE";
			childnode.Parent=sider;
			sider.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="VARY";
			childnode.Parent=sider;
			sider.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="ESTI";
			childnode.Parent=sider;
			sider.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="TEMP";
			childnode.Parent=sider;
			sider.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="VAPO";
			childnode.Parent=sider;
			sider.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="LIQU";
			childnode.Parent=sider;
			sider.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="CEST";
			childnode.Parent=sider;
			sider.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="FREE";
			childnode.Parent=sider;
			sider.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="PORD";
			childnode.Parent=sider;
			sider.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="TEFF";
			childnode.Parent=sider;
			sider.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="CEFF";
			childnode.Parent=sider;
			sider.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="EFAC";
			childnode.Parent=sider;
			sider.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="HOMO";
			childnode.Parent=sider;
			sider.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="PLOT";
			childnode.Parent=sider;
			sider.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="TSIZ";
			childnode.Parent=sider;
			sider.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="TRAT";
			childnode.Parent=sider;
			sider.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="PACK";
			childnode.Parent=sider;
			sider.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="PRIN";
			childnode.Parent=sider;
			sider.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="RFPR";
			childnode.Parent=sider;
			sider.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="DEFI";
			childnode.Parent=sider;
			sider.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="FZON";
			childnode.Parent=sider;
			sider.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="DUTY";
			childnode.Parent=sider;
			sider.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="REBO";
			childnode.Parent=sider;
			sider.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="PA";
			childnode.Parent=sider;
			sider.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="TFLO";
			childnode.Parent=sider;
			sider.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="TOLE";
			childnode.Parent=sider;
			sider.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="METH";
			childnode.Parent=sider;
			sider.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="VLLE";
			childnode.Parent=sider;
			sider.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="RFVL";
			childnode.Parent=sider;
			sider.Children.Add(childnode);

			unit_children.Add(sider);

			ParseNode lnghx=new ParseNode();
			lnghx.Key="LNGHX";
			// LNGHX and the later LNGH are distinct keys with distinct children: LNGHX has HOT and
			// COLD, while LNGH has OPER, HOT and COLD.
			lnghx.Parent=tparsenode;

			childnode=new ParseNode();
			childnode.Key="HOT";
			childnode.Parent=lnghx;
			lnghx.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="COLD";
			childnode.Parent=lnghx;
			lnghx.Children.Add(childnode);

			unit_children.Add(lnghx);

			ParseNode flas=new ParseNode();
			flas.Key="FLAS";
			// FLAS gets eight leaf children, FEED through ENTR. Its ADIA is a separate node from
			// the ADIA under HCUR.
			flas.Parent=tparsenode;

			childnode=new ParseNode();
			childnode.Key="FEED";
			childnode.Parent=flas;
			flas.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="PROD";
			childnode.Parent=flas;
			flas.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="ADIA";
			childnode.Parent=flas;
			flas.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="METH";
			childnode.Parent=flas;
			flas.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="ISO";
			childnode.Parent=flas;
			flas.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="BUBB";
			childnode.Parent=flas;
			flas.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="DEFI";
			childnode.Parent=flas;
			flas.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="ENTR";
			childnode.Parent=flas;
			flas.Children.Add(childnode);

			unit_children.Add(flas);

			ParseNode cstr=new ParseNode();
			cstr.Key="CSTR";
			cstr.Parent=tparsenode;
			// CSTR is a leaf under UNIT: it gets a Parent and a place in UNIT's list, but nothing
			// is added beneath it. CREP, SHOR and UAUO below are handled the same way.
			unit_children.Add(cstr);

			ParseNode comp=new ParseNode();
			comp.Key="COMP";
			// COMP is a unit under UNIT with 13 leaf children. It is a different key from the
			// COMPONENT root and from DATASET's COMPONENTS child.
			comp.Parent=tparsenode;

			childnode=new ParseNode();
			childnode.Key="FEED";
			childnode.Parent=comp;
			comp.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="PROD";
			childnode.Parent=comp;
			comp.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="OPER";
			childnode.Parent=comp;
			comp.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="METH";
			childnode.Parent=comp;
			comp.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="DEFI";
			childnode.Parent=comp;
			comp.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="PRES";
			childnode.Parent=comp;
			comp.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="PRAT";
			childnode.Parent=comp;
			comp.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="HEAD";
			childnode.Parent=comp;
			comp.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="WORK";
			childnode.Parent=comp;
			comp.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="EFFI";
			childnode.Parent=comp;
			comp.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="PINL";
			childnode.Parent=comp;
			comp.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="POUT";
			childnode.Parent=comp;
			comp.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="COOL";
			childnode.Parent=comp;
			comp.Children.Add(childnode);

			unit_children.Add(comp);

			ParseNode pump=new ParseNode();
			pump.Key="PUMP";
			// PUMP and VALV each get FEED, PROD and OPER in that order, as do MELT and FREE later.
			// All are separate nodes under their own unit.
			pump.Parent=tparsenode;

			childnode=new ParseNode();
			childnode.Key="FEED";
			childnode.Parent=pump;
			pump.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="PROD";
			childnode.Parent=pump;
			pump.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="OPER";
			childnode.Parent=pump;
			pump.Children.Add(childnode);

			unit_children.Add(pump);

			ParseNode valv=new ParseNode();
			valv.Key="VALV";
			valv.Parent=tparsenode;

			childnode=new ParseNode();
			childnode.Key="FEED";
			childnode.Parent=valv;
			valv.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="PROD";
			childnode.Parent=valv;
			valv.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="OPER";
			childnode.Parent=valv;
			valv.Children.Add(childnode);

			unit_children.Add(valv);

			ParseNode pipe=new ParseNode();
			pipe.Key="PIPE";
			pipe.Parent=tparsenode;

			childnode=new ParseNode();
			childnode.Key="FEED";
			childnode.Parent=pipe;
			pipe.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="PROD";
			childnode.Parent=pipe;
			pipe.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="LINE";
			childnode.Parent=pipe;
			pipe.Children.Add(childnode);

			unit_children.Add(pipe);

			ParseNode mixe=new ParseNode();
			mixe.Key="MIXE";
			mixe.Parent=tparsenode;

			childnode=new ParseNode();
			childnode.Key="FEED";
			childnode.Parent=mixe;
			mixe.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="PROD";
			childnode.Parent=mixe;
			mixe.Children.Add(childnode);

			unit_children.Add(mixe);

			ParseNode hx=new ParseNode();
			hx.Key="HX";
			// HX has HOT and COLD where most units have FEED and PROD, followed by CONF and OPER.
			hx.Parent=tparsenode;

			childnode=new ParseNode();
			childnode.Key="HOT";
			childnode.Parent=hx;
			hx.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="COLD";
			childnode.Parent=hx;
			hx.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="CONF";
			childnode.Parent=hx;
			hx.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="OPER";
			childnode.Parent=hx;
			hx.Children.Add(childnode);

			unit_children.Add(hx);

			ParseNode hxri=new ParseNode();
			hxri.Key="HXRI";
			// HXRI has nine children, from TYPE to HXCA. Its TYPE is a different node from
			// DATASET's TYPE.
			hxri.Parent=tparsenode;

			childnode=new ParseNode();
			childnode.Key="TYPE";
			childnode.Parent=hxri;
			hxri.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="TUBE";
			childnode.Parent=hxri;
			hxri.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="SHEL";
			childnode.Parent=hxri;
			hxri.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="BAFF";
			childnode.Parent=hxri;
			hxri.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="SNOZ";
			childnode.Parent=hxri;
			hxri.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="TNOZ";
			childnode.Parent=hxri;
			hxri.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="PRIN";
			childnode.Parent=hxri;
			hxri.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="PROD";
			childnode.Parent=hxri;
			hxri.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="HXCA";
			childnode.Parent=hxri;
			hxri.Children.Add(childnode);

			unit_children.Add(hxri);

			ParseNode spli=new ParseNode();
			spli.Key="SPLI";
			spli.Parent=tparsenode;

			childnode=new ParseNode();
			childnode.Key="FEED";
			childnode.Parent=spli;
			spli.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="PROD";
			childnode.Parent=spli;
			spli.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="OPER";
			childnode.Parent=spli;
			spli.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="SPEC";
			childnode.Parent=spli;
			spli.Children.Add(childnode);

			unit_children.Add(spli);

			ParseNode calc=new ParseNode();
			calc.Key="CALC";
			// This is UNIT's CALC, with children RESU, DEFI, PROC, DIME, CONS and SEQU. TITLE's
			// CALC is a separate leaf, so the two are told apart only by their Parent.
			calc.Parent=tparsenode;

			childnode=new ParseNode();
			childnode.Key="RESU";
			childnode.Parent=calc;
			calc.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="DEFI";
			childnode.Parent=calc;
			calc.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="PROC";
			childnode.Parent=calc;
			calc.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="DIME";
			childnode.Parent=calc;
			calc.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="CONS";
			childnode.Parent=calc;
			calc.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="SEQU";
			childnode.Parent=calc;
			calc.Children.Add(childnode);

			unit_children.Add(calc);

			ParseNode stca=new ParseNode();
			stca.Key="STCA";
			// STCA has FEED and OPER like other units, but OVHD, BTMS and FOVH in place of PROD,
			// giving five children in all.
			stca.Parent=tparsenode;

			childnode=new ParseNode();
			childnode.Key="FEED";
			childnode.Parent=stca;
			stca.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="OVHD";
			childnode.Parent=stca;
			stca.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="BTMS";
			childnode.Parent=stca;
			stca.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="FOVH";
			childnode.Parent=stca;
			stca.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="OPER";
			childnode.Parent=stca;
			stca.Children.Add(childnode);

			unit_children.Add(stca);

			ParseNode lngh=new ParseNode();
			lngh.Key="LNGH";
			lngh.Parent=tparsenode;

			childnode=new ParseNode();
			childnode.Key="OPER";
			childnode.Parent=lngh;
			lngh.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="HOT";
			childnode.Parent=lngh;
			lngh.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="COLD";
			childnode.Parent=lngh;
			lngh.Children.Add(childnode);

			unit_children.Add(lngh);

			ParseNode blen=new ParseNode();
			blen.Key="BLEN";
			blen.Parent=tparsenode;

			childnode=new ParseNode();
			childnode.Key="FEED";
			childnode.Parent=blen;
			blen.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="PROD";
			childnode.Parent=blen;
			blen.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="IPAR";
			childnode.Parent=blen;
			blen.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="RPAR";
			childnode.Parent=blen;
			blen.Children.Add(childnode);

			unit_children.Add(blen);

			ParseNode rese=new ParseNode();
			rese.Key="RESE";
			rese.Parent=tparsenode;

			childnode=new ParseNode();
			childnode.Key="PROD";
			childnode.Parent=rese;
			rese.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="CONS";
			childnode.Parent=rese;
			rese.Children.Add(childnode);

			unit_children.Add(rese);

			ParseNode crep=new ParseNode();
			crep.Key="CREP";
			// CREP is another leaf unit, with only its Parent set and its place in UNIT's list.
			crep.Parent=tparsenode;
			unit_children.Add(crep);

			ParseNode cape=new ParseNode();
			cape.Key="CAPE";
			// CAPE's four children begin with PROG, ahead of FEED, PROD and PARA.
			cape.Parent=tparsenode;

			childnode=new ParseNode();
			childnode.Key="PROG";
			childnode.Parent=cape;
			cape.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="FEED";
			childnode.Parent=cape;
			cape.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="PROD";
			childnode.Parent=cape;
			cape.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="PARA";
			childnode.Parent=cape;
			cape.Children.Add(childnode);

			unit_children.Add(cape);

			ParseNode memb=new ParseNode();
			memb.Key="MEMB";
			memb.Parent=tparsenode;

			childnode=new ParseNode();
			childnode.Key="FEED";
			childnode.Parent=memb;
			memb.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="PROD";
			childnode.Parent=memb;
			memb.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="RPAR";
			childnode.Parent=memb;
			memb.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="METH";
			childnode.Parent=memb;
			memb.Children.Add(childnode);

			unit_children.Add(memb);

			ParseNode fuel=new ParseNode();
			fuel.Key="FUEL";
			fuel.Parent=tparsenode;

			childnode=new ParseNode();
			childnode.Key="FEED";
			childnode.Parent=fuel;
			fuel.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="PROD";
			childnode.Parent=fuel;
			fuel.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="RPAR";
			childnode.Parent=fuel;
			fuel.Children.Add(childnode);

			unit_children.Add(fuel);

			ParseNode drye=new ParseNode();
			drye.Key="DRYE";
			drye.Parent=tparsenode;

			childnode=new ParseNode();
			childnode.Key="FEED";
			childnode.Parent=drye;
			drye.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="PROD";
			childnode.Parent=drye;
			drye.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="OPER";
			childnode.Parent=drye;
			drye.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="DESI";
			childnode.Parent=drye;
			drye.Children.Add(childnode);

			unit_children.Add(drye);

			ParseNode rfil=new ParseNode();
			rfil.Key="RFIL";
			rfil.Parent=tparsenode;

			childnode=new ParseNode();
			childnode.Key="FEED";
			childnode.Parent=rfil;
			rfil.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="PROD";
			childnode.Parent=rfil;
			rfil.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="RATE";
			childnode.Parent=rfil;
			rfil.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="DESI";
			childnode.Parent=rfil;
			rfil.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="OPER";
			childnode.Parent=rfil;
			rfil.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="CAKE";
			childnode.Parent=rfil;
			rfil.Children.Add(childnode);

			unit_children.Add(rfil);

			ParseNode fcen=new ParseNode();
			fcen.Key="FCEN";
			fcen.Parent=tparsenode;

			childnode=new ParseNode();
			childnode.Key="FEED";
			childnode.Parent=fcen;
			fcen.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="PROD";
			childnode.Parent=fcen;
			fcen.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="DESI";
			childnode.Parent=fcen;
			fcen.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="RATE";
			childnode.Parent=fcen;
			fcen.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="OPER";
			childnode.Parent=fcen;
			fcen.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="CAKE";
			childnode.Parent=fcen;
			fcen.Children.Add(childnode);

			unit_children.Add(fcen);

			ParseNode cont=new ParseNode();
			cont.Key="CONT";
			// CONT and MVC both begin with SPEC and VARY and end with one further key each, CPAR
			// for CONT and MVCP for MVC.
			cont.Parent=tparsenode;

			childnode=new ParseNode();
			childnode.Key="SPEC";
			childnode.Parent=cont;
			cont.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="VARY";
			childnode.Parent=cont;
			cont.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="CPAR";
			childnode.Parent=cont;
			cont.Children.Add(childnode);

			unit_children.Add(cont);

			ParseNode mvc=new ParseNode();
			mvc.Key="MVC";
			mvc.Parent=tparsenode;

			childnode=new ParseNode();
			childnode.Key="SPEC";
			childnode.Parent=mvc;
			mvc.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="VARY";
			childnode.Parent=mvc;
			mvc.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="MVCP";
			childnode.Parent=mvc;
			mvc.Children.Add(childnode);

			unit_children.Add(mvc);

			ParseNode ccde=new ParseNode();
			ccde.Key="CCDE";
			ccde.Parent=tparsenode;

			childnode=new ParseNode();
			childnode.Key="SLUR";
			childnode.Parent=ccde;
			ccde.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="WASH";
			childnode.Parent=ccde;
			ccde.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="PROD";
			childnode.Parent=ccde;
			ccde.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="DESI";
			childnode.Parent=ccde;
			ccde.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="RATE";
			childnode.Parent=ccde;
			ccde.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="OPER";
			childnode.Parent=ccde;
			ccde.Children.Add(childnode);

			unit_children.Add(ccde);

			ParseNode diss=new ParseNode();
			diss.Key="DISS";
			diss.Parent=tparsenode;

			childnode=new ParseNode();
			childnode.Key="FEED";
			childnode.Parent=diss;
			diss.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="PROD";
			childnode.Parent=diss;
			diss.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="OPER";
			childnode.Parent=diss;
			diss.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="PRIN";
			childnode.Parent=diss;
			diss.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="DESI";
			childnode.Parent=diss;
			diss.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="RATE";
			childnode.Parent=diss;
			diss.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="MASS";
			childnode.Parent=diss;
			diss.Children.Add(childnode);

			unit_children.Add(diss);

			ParseNode crys=new ParseNode();
			crys.Key="CRYS";
			crys.Parent=tparsenode;

			childnode=new ParseNode();
			childnode.Key="FEED";
			childnode.Parent=crys;
			crys.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="PROD";
			childnode.Parent=crys;
			crys.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="OPER";
			childnode.Parent=crys;
			crys.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="CCAL";
			childnode.Parent=crys;
			crys.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="PRIN";
			childnode.Parent=crys;
			crys.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="DESI";
			childnode.Parent=crys;
			crys.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="RATE";
			childnode.Parent=crys;
			crys.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="GROW";
			childnode.Parent=crys;
			crys.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="NUCL";
			childnode.Parent=crys;
			crys.Children.Add(childnode);

			unit_children.Add(crys);

			ParseNode melt=new ParseNode();
			melt.Key="MELT";
			melt.Parent=tparsenode;

			childnode=new ParseNode();
			childnode.Key="FEED";
			childnode.Parent=melt;
			melt.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="PROD";
			childnode.Parent=melt;
			melt.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="OPER";
			childnode.Parent=melt;
			melt.Children.Add(childnode);

			unit_children.Add(melt);

			ParseNode free=new ParseNode();
			free.Key="FREE";
			free.Parent=tparsenode;

			childnode=new ParseNode();
			childnode.Key="FEED";
			childnode.Parent=free;
			free.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="PROD";
			childnode.Parent=free;
			free.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="OPER";
			childnode.Parent=free;
			free.Children.Add(childnode);

			unit_children.Add(free);

			ParseNode hcur=new ParseNode();
			hcur.Key="HCUR";
			hcur.Parent=tparsenode;

			childnode=new ParseNode();
			childnode.Key="ISOT";
			childnode.Parent=hcur;
			hcur.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="ADIA";
			childnode.Parent=hcur;
			hcur.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="BUBT";
			childnode.Parent=hcur;
			hcur.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="BUBP";
			childnode.Parent=hcur;
			hcur.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="BUBT";
			childnode.Parent=hcur;
			hcur.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="BUBT";
			childnode.Parent=hcur;
			hcur.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="DEWT";
			childnode.Parent=hcur;
			hcur.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="DEWP";
			childnode.Parent=hcur;
			hcur.Children.Add(childnode);

			childnode=new ParseNode();
			// This PROP is a leaf under HCUR. It is unrelated to STREAM's PROP, which holds eleven
			// children.
			childnode.Key="PROP";
			childnode.Parent=hcur;
			hcur.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="METH";
			childnode.Parent=hcur;
			hcur.Children.Add(childnode);

			unit_children.Add(hcur);

			ParseNode hext=new ParseNode();
			hext.Key="HEXT";
			// HEXT's DIME is a third DIME node, after TITLE's and UNIT CALC's, each with a
			// different Parent.
			hext.Parent=tparsenode;

			childnode=new ParseNode();
			childnode.Key="GENE";
			childnode.Parent=hext;
			hext.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="DIME";
			childnode.Parent=hext;
			hext.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="FILE";
			childnode.Parent=hext;
			hext.Children.Add(childnode);

			unit_children.Add(hext);

			ParseNode opti=new ParseNode();
			opti.Key="OPTI";
			// OPTI gets five leaf children, OBJE through OPTP.
			opti.Parent=tparsenode;

			childnode=new ParseNode();
			childnode.Key="OBJE";
			childnode.Parent=opti;
			opti.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="VARY";
			childnode.Parent=opti;
			opti.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="CONS";
			childnode.Parent=opti;
			opti.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="SPEC";
			childnode.Parent=opti;
			opti.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="OPTP";
			childnode.Parent=opti;
			opti.Children.Add(childnode);

			unit_children.Add(opti);

			ParseNode shor=new ParseNode();
			shor.Key="SHOR";
			shor.Parent=tparsenode;
			// SHOR and the UAUO block below are leaf units, with no children added.
			unit_children.Add(shor);

			ParseNode uauo=new ParseNode();
			uauo.Key="UAUO";
			uauo.Parent=tparsenode;
			unit_children.Add(uauo);

			ParseNode phas=new ParseNode();
			phas.Key="PHAS";
			// PHAS, BVLE and HYDR each get a single child keyed EVAL. These are three separate
			// nodes that differ only in their Parent.
			phas.Parent=tparsenode;

			childnode=new ParseNode();
			childnode.Key="EVAL";
			childnode.Parent=phas;
			phas.Children.Add(childnode);

			unit_children.Add(phas);

			ParseNode bvle=new ParseNode();
			bvle.Key="BVLE";
			bvle.Parent=tparsenode;

			childnode=new ParseNode();
			childnode.Key="EVAL";
			childnode.Parent=bvle;
			bvle.Children.Add(childnode);

			unit_children.Add(bvle);

			ParseNode hydr=new ParseNode();
			hydr.Key="HYDR";
			hydr.Parent=tparsenode;

			childnode=new ParseNode();
			childnode.Key="EVAL";
			childnode.Parent=hydr;
			hydr.Children.Add(childnode);

			unit_children.Add(hydr);

			ParseNode depr=new ParseNode();
			depr.Key="DEPR";
			// DEPR is the last unit, so it sits at index 48 of UNIT's list, after its four
			// children VESS, HEAT, OPER and RELI are attached.
			depr.Parent=tparsenode;

			childnode=new ParseNode();
			childnode.Key="VESS";
			childnode.Parent=depr;
			depr.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="HEAT";
			childnode.Parent=depr;
			depr.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="OPER";
			childnode.Parent=depr;
			depr.Children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="RELI";
			childnode.Parent=depr;
			depr.Children.Add(childnode);

			unit_children.Add(depr);

			// UNIT goes into rtnList at index 6, only after all 49 units are built.
			rtnList.Add(tparsenode);

			tparsenode=new ParseNode();
			// RECY is a plain root with two leaf children, ACCE and LOOP, and is stored at rtnList
			// index 7.
			tparsenode.Key="RECY";
			ArrayList recy_children=tparsenode.Children;

			childnode=new ParseNode();
			childnode.Key="ACCE";
			childnode.Parent=tparsenode;
			recy_children.Add(childnode);

			childnode=new ParseNode();
			childnode.Key="LOOP";
			childnode.Parent=tparsenode;
			recy_children.Add(childnode);

			rtnList.Add(tparsenode);

			tparsenode=new ParseNode();
			// OUTP is the only root with nothing added beneath it. Like every root, it gets no
			// Parent, and it is stored last, at index 8.
			tparsenode.Key="OUTP";
			rtnList.Add(tparsenode);

			// The caller receives the only reference to this new tree. The method keeps nothing,
			// so changes the caller makes to nodes or lists cannot affect what the next call
			// returns.
			return rtnList;
		}
	}
}
