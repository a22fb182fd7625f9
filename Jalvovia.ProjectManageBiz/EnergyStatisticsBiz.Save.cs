/*
 * Writes one EnergyStatisticsBiz record into the TJ_NY_Sub table as a single parameterised INSERT,
 * and does so only when IsCommitAction is true. SaveToDb builds the statement text from fixed
 * strings and binds 569 SqlCommand parameters from the object's own properties. It then obtains a
 * database object from Enterprise Library's DatabaseFactory and executes the command through it.
 * The column list, the placeholder list and the parameter names must stay in step: SQL pairs
 * columns with placeholders by position, while SqlClient fills placeholders by name. Any failure
 * while creating the database object or running the insert is thrown back to the caller.
 */
using System;
using System.Text;
using System.Data.SqlClient;
using System.Data;
using Csla;
using Jalvovia.Core;
using Jalvovia.Core.Interface;
using Jalvovia.BizSelect;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.ProjectManageBiz
{
 
	public partial class EnergyStatisticsBiz : BaseInstanceBiz<EnergyStatisticsBiz>, IMonth
 	{
		#region Override Functions

		#region SaveToDb-保存到数据库
		/// <summary>
		/// SaveToDb-保存到数据库
		/// </summary>
		protected override void SaveToDb()
		{
			// Everything in the method, including the database call, sits inside this branch. When
			// IsCommitAction is false, the method returns normally with no statement built, no row
			// written and no exception raised. A caller that needs to know whether a row was
			// written therefore has to check IsCommitAction itself.
			if (IsCommitAction)
			{
				// The statement text is assembled only from constant literals, and no property
				// value is concatenated into it. Every value travels instead as one of the
				// parameters added below. The text is therefore identical on every call, and
				// quotes or other special characters in PrjName or Memo are sent as data rather
				// than as part of the statement.
				StringBuilder sbSql = new StringBuilder();
				// The table name is fixed here. The target table must already contain every column
				// named in the list that follows. If it does not, the server rejects the whole
				// statement when it runs, not when this text is built.
				sbSql.Append("insert into TJ_NY_Sub(");
				// The column list holds 569 names. First come nine header columns from ID to
				// BizMonth, then C0, then 42 groups of 13 columns whose running numbers go from C1
				// to C546. The 13 C455466MT columns sit between C455YM13 and C456XJM1. A column
				// with running number n is at position n + 10 up to C455, and at n + 23 from C456
				// onward. For example, C79DLGC1 is the 89th name and C546LCGQ13 is the 569th. Any
				// insertion, removal or reordering here needs the same change in the values list.
				sbSql.Append("ID,MID,PRJID,PrjName,LinkID,ReportDate,Memo,BizYear,BizMonth,C0,C1TFGC1,C2TFGC2,C3TFGC3,C4TFGC4,C5TFGC5,C6TFGC6,C7TFGC7,C8TFGC8,C9TFGC9,C10TFGC10,C11TFGC11,C12TFGC12,C13TFGC13,C14QZGC1,C15QZGC2,C16QZGC3,C17QZGC4,C18QZGC5,C19QZGC6,C20QZGC7,C21QZGC8,C22QZGC9,C23QZGC10,C24QZGC11,C25QZGC12,C26QZGC13,C27GJFLTGC1,C28GJFLTGC2,C29GJFLTGC3,C30GJFLTGC4,C31GJFLTGC5,C32GJFLTGC6,C33GJFLTGC7,C34GJFLTGC8,C35GJFLTGC9,C36GJFLTGC10,C37GJFLTGC11,C38GJFLTGC12,C39GJFLTGC13,C40XJGJFLTGC1,C41XJGJFLTGC2,C42XJGJFLTGC3,C43XJGJFLTGC4,C44XJGJFLTGC5,C45XJGJFLTGC6,C46XJGJFLTGC7,C47XJGJFLTGC8,C48XJGJFLTGC9,C49XJGJFLTGC10,C50XJGJFLTGC11,C51XJGJFLTGC12,C52XJGJFLTGC13,C53JSJGGC1,C54JSJGGC2,C55JSJGGC3,C56JSJGGC4,C57JSJGGC5,C58JSJGGC6,C59JSJGGC7,C60JSJGGC8,C61JSJGGC9,C62JSJGGC10,C63JSJGGC11,C64JSJGGC12,C65JSJGGC13,C66TFKTGC1,C67TFKTGC2,C68TFKTGC3,C69TFKTGC4,C70TFKTGC5,C71TFKTGC6,C72TFKTGC7,C73TFKTGC8,C74TFKTGC9,C75TFKTGC10,C76TFKTGC11,C77TFKTGC12,C78TFKTGC13,C79DLGC1,C80DLGC2,C81DLGC3,C82DLGC4,C83DLGC5,C84DLGC6,C85DLGC7,C86DLGC8,C87DLGC9,C88DLGC10,C89DLGC11,C90DLGC12,C91DLGC13,C92DTGC1,C93DTGC2,C94DTGC3,C95DTGC4,C96DTGC5,C97DTGC6,C98DTGC7,C99DTGC8,C100DTGC9,C101DTGC10,C102DTGC11,C103DTGC12,C104DTGC13,C105TLGC1,C106TLGC2,C107TLGC3,C108TLGC4,C109TLGC5,C110TLGC6,C111TLGC7,C112TLGC8,C113TLGC9,C114TLGC10,C115TLGC11,C116TLGC12,C117TLGC13,C118SDHDGC1,C119SDHDGC2,C120SDHDGC3,C121SDHDGC4,C122SDHDGC5,C123SDHDGC6,C124SDHDGC7,C125SDHDGC8,C126SDHDGC9,C127SDHDGC10,C128SDHDGC11,C129SDHDGC12,C130SDHDGC13,C131QLGC1,C132QLGC2,C133QLGC3,C134QLGC4,C135QLGC5,C136QLGC6,C137QLGC7,C138QLGC8,C139QLGC9,C140QLGC10,C141QLGC11,C142QLGC12,C143QLGC13,C144SYGXGC1,C145SYGXGC2,C146SYGXGC3,C147SYGXGC4,C148SYGXGC5,C149SYGXGC6,C150SYGXGC7,C151SYGXGC8,C152SYGXGC9,C153SYGXGC10,C154SYGXGC11,C155SYGXGC12,C156SYGXGC13,C157GPSCNGC1,C158GPSCNGC2,C159GPSCNGC3,C160GPSCNGC4,C161GPSCNGC5,C162GPSCNGC6,C163GPSCNGC7,C164GPSCNGC8,C165GPSCNGC9,C166GPSCNGC10,C167GPSCNGC11,C168GPSCNGC12,C169GPSCNGC13,C170TXSBXLGC1,C171TXSBXLGC2,C172TXSBXLGC3,C173TXSBXLGC4,C174TXSBXLGC5,C175TXSBXLGC6,C176TXSBXLGC7,C177TXSBXLGC8,C178TXSBXLGC9,C179TXSBXLGC10,C180TXSBXLGC11,C181TXSBXLGC12,C182TXSBXLGC13,C183SN1,C184SN2,C185SN3,C186SN4,C187SN5,C188SN6,C189SN7,C190SN8,C191SN9,C192SN10,C193SN11,C194SN12,C195SN13,C196GC1,C197GC2,C198GC3,C199GC4,C200GC5,C201GC6,C202GC7,C203GC8,C204GC9,C205GC10,C206GC11,C207GC12,C208GC13,C209XC1,C210XC2,C211XC3,C212XC4,C213XC5,C214XC6,C215XC7,C216XC8,C217XC9,C218XC10,C219XC11,C220XC12,C221XC13,C222MC1,C223MC2,C224MC3,C225MC4,C226MC5,C227MC6,C228MC7,C229MC8,C230MC9,C231MC10,C232MC11,C233MC12,C234MC13,C235SPHNT1,C236SPHNT2,C237SPHNT3,C238SPHNT4,C239SPHNT5,C240SPHNT6,C241SPHNT7,C242SPHNT8,C243SPHNT9,C244SPHNT10,C245SPHNT11,C246SPHNT12,C247SPHNT13,C248NC1,C249NC2,C250NC3,C251NC4,C252NC5,C253NC6,C254NC7,C255NC8,C256NC9,C257NC10,C258NC11,C259NC12,C260NC13,C261BL1,C262BL2,C263BL3,C264BL4,C265BL5,C266BL6,C267BL7,C268BL8,C269BL9,C270BL10,C271BL11,C272BL12,C273BL13,C274ALY1,C275ALY2,C276ALY3,C277ALY4,C278ALY5,C279ALY6,C280ALY7,C281ALY8,C282ALY9,C283ALY10,C284ALY11,C285ALY12,C286ALY13,C287CY1,C288CY2,C289CY3,C290CY4,C291CY5,C292CY6,C293CY7,C294CY8,C295CY9,C296CY10,C297CY11,C298CY12,C299CY13,C300QY1,C301QY2,C302QY3,C303QY4,C304QY5,C305QY6,C306QY7,C307QY8,C308QY9,C309QY10,C310QY11,C311QY12,C312QY13,C313MY1,C314MY2,C315MY3,C316MY4,C317MY5,C318MY6,C319MY7,C320MY8,C321MY9,C322MY10,C323MY11,C324MY12,C325MY13,C326YY1,C327YY2,C328YY3,C329YY4,C330YY5,C331YY6,C332YY7,C333YY8,C334YY9,C335YY10,C336YY11,C337YY12,C338YY13,C339YHSYQ1,C340YHSYQ2,C341YHSYQ3,C342YHSYQ4,C343YHSYQ5,C344YHSYQ6,C345YHSYQ7,C346YHSYQ8,C347YHSYQ9,C348YHSYQ10,C349YHSYQ11,C350YHSYQ12,C351YHSYQ13,C352TAQ1,C353TAQ2,C354TAQ3,C355TAQ4,C356TAQ5,C357TAQ6,C358TAQ7,C359TAQ8,C360TAQ9,C361TAQ10,C362TAQ11,C363TAQ12,C364TAQ13,C365RL1,C366RL2,C367RL3,C368RL4,C369RL5,C370RL6,C371RL7,C372RL8,C373RL9,C374RL10,C375RL11,C376RL12,C377RL13,C378DL1,C379DL2,C380DL3,C381DL4,C382DL5,C383DL6,C384DL7,C385DL8,C386DL9,C387DL10,C388DL11,C389DL12,C390DL13,C391S1,C392S2,C393S3,C394S4,C395S5,C396S6,C397S7,C398S8,C399S9,C400S10,C401S11,C402S12,C403S13,C404DBS1,C405DBS2,C406DBS3,C407DBS4,C408DBS5,C409DBS6,C410DBS7,C411DBS8,C412DBS9,C413DBS10,C414DBS11,C415DBS12,C416DBS13,C417ZLS1,C418ZLS2,C419ZLS3,C420ZLS4,C421ZLS5,C422ZLS6,C423ZLS7,C424ZLS8,C425ZLS9,C426ZLS10,C427ZLS11,C428ZLS12,C429ZLS13,C430SJS1,C431SJS2,C432SJS3,C433SJS4,C434SJS5,C435SJS6,C436SJS7,C437SJS8,C438SJS9,C439SJS10,C440SJS11,C441SJS12,C442SJS13,C443YM1,C444YM2,C445YM3,C446YM4,C447YM5,C448YM6,C449YM7,C450YM8,C451YM9,C452YM10,C453YM11,C454YM12,C455YM13,C455466MT1,C455466MT2,C455466MT3,C455466MT4,C455466MT5,C455466MT6,C455466MT7,C455466MT8,C455466MT9,C455466MT10,C455466MT11,C455466MT12,C455466MT13,C456XJM1,C457XJM2,C458XJM3,C459XJM4,C460XJM5,C461XJM6,C462XJM7,C463XJM8,C464XJM9,C465XJM10,C466XJM11,C467XJM12,C468XJM13,C469XM1,C470XM2,C471XM3,C472XM4,C473XM5,C474XM6,C475XM7,C476XM8,C477XM9,C478XM10,C479XM11,C480XM12,C481XM13,C482JT1,C483JT2,C484JT3,C485JT4,C486JT5,C487JT6,C488JT7,C489JT8,C490JT9,C491JT10,C492JT11,C493JT12,C494JT13,C495JLMQ1,C496JLMQ2,C497JLMQ3,C498JLMQ4,C499JLMQ5,C500JLMQ6,C501JLMQ7,C502JLMQ8,C503JLMQ9,C504JLMQ10,C505JLMQ11,C506JLMQ12,C507JLMQ13,C508GLMQ1,C509GLMQ2,C510GLMQ3,C511GLMQ4,C512GLMQ5,C513GLMQ6,C514GLMQ7,C515GLMQ8,C516GLMQ9,C517GLMQ10,C518GLMQ11,C519GLMQ12,C520GLMQ13,C521QTMQ1,C522QTMQ2,C523QTMQ3,C524QTMQ4,C525QTMQ5,C526QTMQ6,C527QTMQ7,C528QTMQ8,C529QTMQ9,C530QTMQ10,C531QTMQ11,C532QTMQ12,C533QTMQ13,C534LCGQ1,C535LCGQ2,C536LCGQ3,C537LCGQ4,C538LCGQ5,C539LCGQ6,C540LCGQ7,C541LCGQ8,C542LCGQ9,C543LCGQ10,C544LCGQ11,C545LCGQ12,C546LCGQ13)");
				// A single VALUES row is supplied, so one call inserts exactly one row. There is
				// no WHERE clause and no existence check. Whether a second save with the same ID
				// is refused therefore depends only on the table's own keys and constraints.
				sbSql.Append(" values (");
				// Each placeholder is the column name with an @ prefix, in the same order as the
				// column list. The server matches the k-th column to the k-th placeholder. If two
				// entries were swapped in only one list, each value would land in the other's
				// column with no error whenever the types convert. Every placeholder also needs a
				// parameter of exactly the same name. An unmatched placeholder makes the server
				// fail with an undeclared-variable error, while an added parameter that no
				// placeholder uses is simply ignored.
				sbSql.Append("@ID,@MID,@PRJID,@PrjName,@LinkID,@ReportDate,@Memo,@BizYear,@BizMonth,@C0,@C1TFGC1,@C2TFGC2,@C3TFGC3,@C4TFGC4,@C5TFGC5,@C6TFGC6,@C7TFGC7,@C8TFGC8,@C9TFGC9,@C10TFGC10,@C11TFGC11,@C12TFGC12,@C13TFGC13,@C14QZGC1,@C15QZGC2,@C16QZGC3,@C17QZGC4,@C18QZGC5,@C19QZGC6,@C20QZGC7,@C21QZGC8,@C22QZGC9,@C23QZGC10,@C24QZGC11,@C25QZGC12,@C26QZGC13,@C27GJFLTGC1,@C28GJFLTGC2,@C29GJFLTGC3,@C30GJFLTGC4,@C31GJFLTGC5,@C32GJFLTGC6,@C33GJFLTGC7,@C34GJFLTGC8,@C35GJFLTGC9,@C36GJFLTGC10,@C37GJFLTGC11,@C38GJFLTGC12,@C39GJFLTGC13,@C40XJGJFLTGC1,@C41XJGJFLTGC2,@C42XJGJFLTGC3,@C43XJGJFLTGC4,@C44XJGJFLTGC5,@C45XJGJFLTGC6,@C46XJGJFLTGC7,@C47XJGJFLTGC8,@C48XJGJFLTGC9,@C49XJGJFLTGC10,@C50XJGJFLTGC11,@C51XJGJFLTGC12,@C52XJGJFLTGC13,@C53JSJGGC1,@C54JSJGGC2,@C55JSJGGC3,@C56JSJGGC4,@C57JSJGGC5,@C58JSJGGC6,@C59JSJGGC7,@C60JSJGGC8,@C61JSJGGC9,@C62JSJGGC10,@C63JSJGGC11,@C64JSJGGC12,@C65JSJGGC13,@C66TFKTGC1,@C67TFKTGC2,@C68TFKTGC3,@C69TFKTGC4,@C70TFKTGC5,@C71TFKTGC6,@C72TFKTGC7,@C73TFKTGC8,@C74TFKTGC9,@C75TFKTGC10,@C76TFKTGC11,@C77TFKTGC12,@C78TFKTGC13,@C79DLGC1,@C80DLGC2,@C81DLGC3,@C82DLGC4,@C83DLGC5,@C84DLGC6,@C85DLGC7,@C86DLGC8,@C87DLGC9,@C88DLGC10,@C89DLGC11,@C90DLGC12,@C91DLGC13,@C92DTGC1,@C93DTGC2,@C94DTGC3,@C95DTGC4,@C96DTGC5,@C97DTGC6,@C98DTGC7,@C99DTGC8,@C100DTGC9,@C101DTGC10,@C102DTGC11,@C103DTGC12,@C104DTGC13,@C105TLGC1,@C106TLGC2,@C107TLGC3,@C108TLGC4,@C109TLGC5,@C110TLGC6,@C111TLGC7,@C112TLGC8,@C113TLGC9,@C114TLGC10,@C115TLGC11,@C116TLGC12,@C117TLGC13,@C118SDHDGC1,@C119SDHDGC2,@C120SDHDGC3,@C121SDHDGC4,@C122SDHDGC5,@C123SDHDGC6,@C124SDHDGC7,@C125SDHDGC8,@C126SDHDGC9,@C127SDHDGC10,@C128SDHDGC11,@C129SDHDGC12,@C130SDHDGC13,@C131QLGC1,@C132QLGC2,@C133QLGC3,@C134QLGC4,@C135QLGC5,@C136QLGC6,@C137QLGC7,@C138QLGC8,@C139QLGC9,@C140QLGC10,@C141QLGC11,@C142QLGC12,@C143QLGC13,@C144SYGXGC1,@C145SYGXGC2,@C146SYGXGC3,@C147SYGXGC4,@C148SYGXGC5,@C149SYGXGC6,@C150SYGXGC7,@C151SYGXGC8,@C152SYGXGC9,@C153SYGXGC10,@C154SYGXGC11,@C155SYGXGC12,@C156SYGXGC13,@C157GPSCNGC1,@C158GPSCNGC2,@C159GPSCNGC3,@C160GPSCNGC4,@C161GPSCNGC5,@C162GPSCNGC6,@C163GPSCNGC7,@C164GPSCNGC8,@C165GPSCNGC9,@C166GPSCNGC10,@C167GPSCNGC11,@C168GPSCNGC12,@C169GPSCNGC13,@C170TXSBXLGC1,@C171TXSBXLGC2,@C172TXSBXLGC3,@C173TXSBXLGC4,@C174TXSBXLGC5,@C175TXSBXLGC6,@C176TXSBXLGC7,@C177TXSBXLGC8,@C178TXSBXLGC9,@C179TXSBXLGC10,@C180TXSBXLGC11,@C181TXSBXLGC12,@C182TXSBXLGC13,@C183SN1,@C184SN2,@C185SN3,@C186SN4,@C187SN5,@C188SN6,@C189SN7,@C190SN8,@C191SN9,@C192SN10,@C193SN11,@C194SN12,@C195SN13,@C196GC1,@C197GC2,@C198GC3,@C199GC4,@C200GC5,@C201GC6,@C202GC7,@C203GC8,@C204GC9,@C205GC10,@C206GC11,@C207GC12,@C208GC13,@C209XC1,@C210XC2,@C211XC3,@C212XC4,@C213XC5,@C214XC6,@C215XC7,@C216XC8,@C217XC9,@C218XC10,@C219XC11,@C220XC12,@C221XC13,@C222MC1,@C223MC2,@C224MC3,@C225MC4,@C226MC5,@C227MC6,@C228MC7,@C229MC8,@C230MC9,@C231MC10,@C232MC11,@C233MC12,@C234MC13,@C235SPHNT1,@C236SPHNT2,@C237SPHNT3,@C238SPHNT4,@C239SPHNT5,@C240SPHNT6,@C241SPHNT7,@C242SPHNT8,@C243SPHNT9,@C244SPHNT10,@C245SPHNT11,@C246SPHNT12,@C247SPHNT13,@C248NC1,@C249NC2,@C250NC3,@C251NC4,@C252NC5,@C253NC6,@C254NC7,@C255NC8,@C256NC9,@C257NC10,@C258NC11,@C259NC12,@C260NC13,@C261BL1,@C262BL2,@C263BL3,@C264BL4,@C265BL5,@C266BL6,@C267BL7,@C268BL8,@C269BL9,@C270BL10,@C271BL11,@C272BL12,@C273BL13,@C274ALY1,@C275ALY2,@C276ALY3,@C277ALY4,@C278ALY5,@C279ALY6,@C280ALY7,@C281ALY8,@C282ALY9,@C283ALY10,@C284ALY11,@C285ALY12,@C286ALY13,@C287CY1,@C288CY2,@C289CY3,@C290CY4,@C291CY5,@C292CY6,@C293CY7,@C294CY8,@C295CY9,@C296CY10,@C297CY11,@C298CY12,@C299CY13,@C300QY1,@C301QY2,@C302QY3,@C303QY4,@C304QY5,@C305QY6,@C306QY7,@C307QY8,@C308QY9,@C309QY10,@C310QY11,@C311QY12,@C312QY13,@C313MY1,@C314MY2,@C315MY3,@C316MY4,@C317MY5,@C318MY6,@C319MY7,@C320MY8,@C321MY9,@C322MY10,@C323MY11,@C324MY12,@C325MY13,@C326YY1,@C327YY2,@C328YY3,@C329YY4,@C330YY5,@C331YY6,@C332YY7,@C333YY8,@C334YY9,@C335YY10,@C336YY11,@C337YY12,@C338YY13,@C339YHSYQ1,@C340YHSYQ2,@C341YHSYQ3,@C342YHSYQ4,@C343YHSYQ5,@C344YHSYQ6,@C345YHSYQ7,@C346YHSYQ8,@C347YHSYQ9,@C348YHSYQ10,@C349YHSYQ11,@C350YHSYQ12,@C351YHSYQ13,@C352TAQ1,@C353TAQ2,@C354TAQ3,@C355TAQ4,@C356TAQ5,@C357TAQ6,@C358TAQ7,@C359TAQ8,@C360TAQ9,@C361TAQ10,@C362TAQ11,@C363TAQ12,@C364TAQ13,@C365RL1,@C366RL2,@C367RL3,@C368RL4,@C369RL5,@C370RL6,@C371RL7,@C372RL8,@C373RL9,@C374RL10,@C375RL11,@C376RL12,@C377RL13,@C378DL1,@C379DL2,@C380DL3,@C381DL4,@C382DL5,@C383DL6,@C384DL7,@C385DL8,@C386DL9,@C387DL10,@C388DL11,@C389DL12,@C390DL13,@C391S1,@C392S2,@C393S3,@C394S4,@C395S5,@C396S6,@C397S7,@C398S8,@C399S9,@C400S10,@C401S11,@C402S12,@C403S13,@C404DBS1,@C405DBS2,@C406DBS3,@C407DBS4,@C408DBS5,@C409DBS6,@C410DBS7,@C411DBS8,@C412DBS9,@C413DBS10,@C414DBS11,@C415DBS12,@C416DBS13,@C417ZLS1,@C418ZLS2,@C419ZLS3,@C420ZLS4,@C421ZLS5,@C422ZLS6,@C423ZLS7,@C424ZLS8,@C425ZLS9,@C426ZLS10,@C427ZLS11,@C428ZLS12,@C429ZLS13,@C430SJS1,@C431SJS2,@C432SJS3,@C433SJS4,@C434SJS5,@C435SJS6,@C436SJS7,@C437SJS8,@C438SJS9,@C439SJS10,@C440SJS11,@C441SJS12,@C442SJS13,@C443YM1,@C444YM2,@C445YM3,@C446YM4,@C447YM5,@C448YM6,@C449YM7,@C450YM8,@C451YM9,@C452YM10,@C453YM11,@C454YM12,@C455YM13,@C455466MT1,@C455466MT2,@C455466MT3,@C455466MT4,@C455466MT5,@C455466MT6,@C455466MT7,@C455466MT8,@C455466MT9,@C455466MT10,@C455466MT11,@C455466MT12,@C455466MT13,@C456XJM1,@C457XJM2,@C458XJM3,@C459XJM4,@C460XJM5,@C461XJM6,@C462XJM7,@C463XJM8,@C464XJM9,@C465XJM10,@C466XJM11,@C467XJM12,@C468XJM13,@C469XM1,@C470XM2,@C471XM3,@C472XM4,@C473XM5,@C474XM6,@C475XM7,@C476XM8,@C477XM9,@C478XM10,@C479XM11,@C480XM12,@C481XM13,@C482JT1,@C483JT2,@C484JT3,@C485JT4,@C486JT5,@C487JT6,@C488JT7,@C489JT8,@C490JT9,@C491JT10,@C492JT11,@C493JT12,@C494JT13,@C495JLMQ1,@C496JLMQ2,@C497JLMQ3,@C498JLMQ4,@C499JLMQ5,@C500JLMQ6,@C501JLMQ7,@C502JLMQ8,@C503JLMQ9,@C504JLMQ10,@C505JLMQ11,@C506JLMQ12,@C507JLMQ13,@C508GLMQ1,@C509GLMQ2,@C510GLMQ3,@C511GLMQ4,@C512GLMQ5,@C513GLMQ6,@C514GLMQ7,@C515GLMQ8,@C516GLMQ9,@C517GLMQ10,@C518GLMQ11,@C519GLMQ12,@C520GLMQ13,@C521QTMQ1,@C522QTMQ2,@C523QTMQ3,@C524QTMQ4,@C525QTMQ5,@C526QTMQ6,@C527QTMQ7,@C528QTMQ8,@C529QTMQ9,@C530QTMQ10,@C531QTMQ11,@C532QTMQ12,@C533QTMQ13,@C534LCGQ1,@C535LCGQ2,@C536LCGQ3,@C537LCGQ4,@C538LCGQ5,@C539LCGQ6,@C540LCGQ7,@C541LCGQ8,@C542LCGQ9,@C543LCGQ10,@C544LCGQ11,@C545LCGQ12,@C546LCGQ13)");

				// The command is created with no connection and no transaction. The Database
				// object used further down supplies the connection when it executes the command.
				// CommandType stays at its default of Text, so SqlClient sends the string as an ad
				// hoc statement with the parameters declared alongside it.
				SqlCommand cmd = new SqlCommand();
				// The text is fixed into the command at this point. Anything appended to sbSql
				// afterwards would not reach the server.
				cmd.CommandText = sbSql.ToString();
				// SqlClient binds parameters by name, so the order of these Add calls does not
				// affect which value reaches which placeholder. Keeping them in column-list order
				// makes the three lists easy to compare side by side. Each Add returns the new
				// parameter, and its Value is set in the same statement. ID goes out as VarChar
				// with no size set, so its size is taken from the actual string length on each
				// call.
				cmd.Parameters.Add("@ID", SqlDbType.VarChar).Value = this.Id;
				// MID is typed like ID: VarChar, with its length taken from the value. A string
				// property that returns null, as opposed to DBNull.Value, leaves its parameter
				// counted as not supplied, and the server then rejects the insert. This holds for
				// every text parameter bound here.
				cmd.Parameters.Add("@MID", SqlDbType.VarChar).Value = this.MID;
				// PRJID is the first parameter with an explicit size. When a size of 50 is set on
				// a VarChar parameter, SqlClient sends at most 50 characters. A longer project id
				// therefore reaches the table cut to its first 50 characters instead of causing an
				// error.
				cmd.Parameters.Add("@PRJID", SqlDbType.VarChar, 50).Value = this.PrjId;
				// PrjName has no size set, so its full length is sent. The column's declared width
				// then decides whether the insert succeeds when the name is long.
				cmd.Parameters.Add("@PrjName", SqlDbType.VarChar).Value = this.PrjName;
				// LinkID has the same 50-character size as PRJID, so any longer value is cut to 50
				// characters in the same way.
				cmd.Parameters.Add("@LinkID", SqlDbType.VarChar, 50).Value = this.LinkId;
				// ReportDate is sent as SqlDbType.DateTime, which covers a narrower range than the
				// .NET DateTime type. A default DateTime.MinValue, or any other value outside that
				// range, makes SqlClient throw an overflow error when the command executes. That
				// error comes out of the try block below like any other failure.
				cmd.Parameters.Add("@ReportDate", SqlDbType.DateTime).Value = this.ReportDate;
				// Memo has the largest explicit size, 500. Any text beyond 500 characters is
				// dropped when the value is sent, and no error is raised.
				cmd.Parameters.Add("@Memo", SqlDbType.VarChar, 500).Value = this.Memo;
				// BizYear and BizMonth are both declared as VarChar, so the columns receive text.
				// Any SQL that sorts or compares these columns uses string rules. For example, if
				// month values are stored without zero padding, "10" sorts before "2".
				cmd.Parameters.Add("@BizYear", SqlDbType.VarChar).Value = this.BizYear;
				// BizMonth has no size set, exactly like BizYear, so its length follows the value
				// on each call.
				cmd.Parameters.Add("@BizMonth", SqlDbType.VarChar).Value = this.BizMonth;
				// C0 is the only C-prefixed value declared as text. Every later C parameter is
				// numeric: Decimal, except the C66 to C78 group, which is Int. C0 fills position
				// 10 in both lists, directly before the first numbered group.
				cmd.Parameters.Add("@C0", SqlDbType.VarChar).Value = this.C0;
				// From here to C546LCGQ13 come 42 numbered groups of 13 parameters each, plus the
				// C455466MT group. Each name is C, then a running number, then a group tag, then
				// an index from 1 to 13. Entry i of numbered group k has running number 13 × (k −
				// 1) + i. Here k = 1, so C1TFGC1 to C13TFGC13 fill positions 11 to 23. No
				// precision or scale is given for Decimal, so SqlClient takes both from each value
				// as it is sent.
				cmd.Parameters.Add("@C1TFGC1", SqlDbType.Decimal).Value = this.C1TFGC1;
				cmd.Parameters.Add("@C2TFGC2", SqlDbType.Decimal).Value = this.C2TFGC2;
				cmd.Parameters.Add("@C3TFGC3", SqlDbType.Decimal).Value = this.C3TFGC3;
				cmd.Parameters.Add("@C4TFGC4", SqlDbType.Decimal).Value = this.C4TFGC4;
				cmd.Parameters.Add("@C5TFGC5", SqlDbType.Decimal).Value = this.C5TFGC5;
				cmd.Parameters.Add("@C6TFGC6", SqlDbType.Decimal).Value = this.C6TFGC6;
				cmd.Parameters.Add("@C7TFGC7", SqlDbType.Decimal).Value = this.C7TFGC7;
				cmd.Parameters.Add("@C8TFGC8", SqlDbType.Decimal).Value = this.C8TFGC8;
				cmd.Parameters.Add("@C9TFGC9", SqlDbType.Decimal).Value = this.C9TFGC9;
				cmd.Parameters.Add("@C10TFGC10", SqlDbType.Decimal).Value = this.C10TFGC10;
				cmd.Parameters.Add("@C11TFGC11", SqlDbType.Decimal).Value = this.C11TFGC11;
				cmd.Parameters.Add("@C12TFGC12", SqlDbType.Decimal).Value = this.C12TFGC12;
				cmd.Parameters.Add("@C13TFGC13", SqlDbType.Decimal).Value = this.C13TFGC13;
				// This is group k = 2. The running numbers go from 14 to 26 (C14QZGC1 = 13 × 1 +
				// 1), at positions 24 to 36. All values are Decimal, and the index suffix restarts
				// at 1 while the running number keeps counting.
				cmd.Parameters.Add("@C14QZGC1", SqlDbType.Decimal).Value = this.C14QZGC1;
				cmd.Parameters.Add("@C15QZGC2", SqlDbType.Decimal).Value = this.C15QZGC2;
				cmd.Parameters.Add("@C16QZGC3", SqlDbType.Decimal).Value = this.C16QZGC3;
				cmd.Parameters.Add("@C17QZGC4", SqlDbType.Decimal).Value = this.C17QZGC4;
				cmd.Parameters.Add("@C18QZGC5", SqlDbType.Decimal).Value = this.C18QZGC5;
				cmd.Parameters.Add("@C19QZGC6", SqlDbType.Decimal).Value = this.C19QZGC6;
				cmd.Parameters.Add("@C20QZGC7", SqlDbType.Decimal).Value = this.C20QZGC7;
				cmd.Parameters.Add("@C21QZGC8", SqlDbType.Decimal).Value = this.C21QZGC8;
				cmd.Parameters.Add("@C22QZGC9", SqlDbType.Decimal).Value = this.C22QZGC9;
				cmd.Parameters.Add("@C23QZGC10", SqlDbType.Decimal).Value = this.C23QZGC10;
				cmd.Parameters.Add("@C24QZGC11", SqlDbType.Decimal).Value = this.C24QZGC11;
				cmd.Parameters.Add("@C25QZGC12", SqlDbType.Decimal).Value = this.C25QZGC12;
				cmd.Parameters.Add("@C26QZGC13", SqlDbType.Decimal).Value = this.C26QZGC13;
				// This is group k = 3: C27 to C39 at positions 37 to 49, all Decimal. The tag
				// GJFLTGC is also the end of the next group's tag, XJGJFLTGC, so a text search for
				// it matches 26 names, not 13.
				cmd.Parameters.Add("@C27GJFLTGC1", SqlDbType.Decimal).Value = this.C27GJFLTGC1;
				cmd.Parameters.Add("@C28GJFLTGC2", SqlDbType.Decimal).Value = this.C28GJFLTGC2;
				cmd.Parameters.Add("@C29GJFLTGC3", SqlDbType.Decimal).Value = this.C29GJFLTGC3;
				cmd.Parameters.Add("@C30GJFLTGC4", SqlDbType.Decimal).Value = this.C30GJFLTGC4;
				cmd.Parameters.Add("@C31GJFLTGC5", SqlDbType.Decimal).Value = this.C31GJFLTGC5;
				cmd.Parameters.Add("@C32GJFLTGC6", SqlDbType.Decimal).Value = this.C32GJFLTGC6;
				cmd.Parameters.Add("@C33GJFLTGC7", SqlDbType.Decimal).Value = this.C33GJFLTGC7;
				cmd.Parameters.Add("@C34GJFLTGC8", SqlDbType.Decimal).Value = this.C34GJFLTGC8;
				cmd.Parameters.Add("@C35GJFLTGC9", SqlDbType.Decimal).Value = this.C35GJFLTGC9;
				cmd.Parameters.Add("@C36GJFLTGC10", SqlDbType.Decimal).Value = this.C36GJFLTGC10;
				cmd.Parameters.Add("@C37GJFLTGC11", SqlDbType.Decimal).Value = this.C37GJFLTGC11;
				cmd.Parameters.Add("@C38GJFLTGC12", SqlDbType.Decimal).Value = this.C38GJFLTGC12;
				cmd.Parameters.Add("@C39GJFLTGC13", SqlDbType.Decimal).Value = this.C39GJFLTGC13;
				// This is group k = 4: C40 to C52 at positions 50 to 62, all Decimal.
				// C40XJGJFLTGC1 = 13 × 3 + 1 confirms the running-number rule.
				cmd.Parameters.Add("@C40XJGJFLTGC1", SqlDbType.Decimal).Value = this.C40XJGJFLTGC1;
				cmd.Parameters.Add("@C41XJGJFLTGC2", SqlDbType.Decimal).Value = this.C41XJGJFLTGC2;
				cmd.Parameters.Add("@C42XJGJFLTGC3", SqlDbType.Decimal).Value = this.C42XJGJFLTGC3;
				cmd.Parameters.Add("@C43XJGJFLTGC4", SqlDbType.Decimal).Value = this.C43XJGJFLTGC4;
				cmd.Parameters.Add("@C44XJGJFLTGC5", SqlDbType.Decimal).Value = this.C44XJGJFLTGC5;
				cmd.Parameters.Add("@C45XJGJFLTGC6", SqlDbType.Decimal).Value = this.C45XJGJFLTGC6;
				cmd.Parameters.Add("@C46XJGJFLTGC7", SqlDbType.Decimal).Value = this.C46XJGJFLTGC7;
				cmd.Parameters.Add("@C47XJGJFLTGC8", SqlDbType.Decimal).Value = this.C47XJGJFLTGC8;
				cmd.Parameters.Add("@C48XJGJFLTGC9", SqlDbType.Decimal).Value = this.C48XJGJFLTGC9;
				cmd.Parameters.Add("@C49XJGJFLTGC10", SqlDbType.Decimal).Value = this.C49XJGJFLTGC10;
				cmd.Parameters.Add("@C50XJGJFLTGC11", SqlDbType.Decimal).Value = this.C50XJGJFLTGC11;
				cmd.Parameters.Add("@C51XJGJFLTGC12", SqlDbType.Decimal).Value = this.C51XJGJFLTGC12;
				cmd.Parameters.Add("@C52XJGJFLTGC13", SqlDbType.Decimal).Value = this.C52XJGJFLTGC13;
				// This is group k = 5: C53 to C65 at positions 63 to 75. It is the last
				// all-Decimal run before the only group declared with a different numeric type.
				cmd.Parameters.Add("@C53JSJGGC1", SqlDbType.Decimal).Value = this.C53JSJGGC1;
				cmd.Parameters.Add("@C54JSJGGC2", SqlDbType.Decimal).Value = this.C54JSJGGC2;
				cmd.Parameters.Add("@C55JSJGGC3", SqlDbType.Decimal).Value = this.C55JSJGGC3;
				cmd.Parameters.Add("@C56JSJGGC4", SqlDbType.Decimal).Value = this.C56JSJGGC4;
				cmd.Parameters.Add("@C57JSJGGC5", SqlDbType.Decimal).Value = this.C57JSJGGC5;
				cmd.Parameters.Add("@C58JSJGGC6", SqlDbType.Decimal).Value = this.C58JSJGGC6;
				cmd.Parameters.Add("@C59JSJGGC7", SqlDbType.Decimal).Value = this.C59JSJGGC7;
				cmd.Parameters.Add("@C60JSJGGC8", SqlDbType.Decimal).Value = this.C60JSJGGC8;
				cmd.Parameters.Add("@C61JSJGGC9", SqlDbType.Decimal).Value = this.C61JSJGGC9;
				cmd.Parameters.Add("@C62JSJGGC10", SqlDbType.Decimal).Value = this.C62JSJGGC10;
				cmd.Parameters.Add("@C63JSJGGC11", SqlDbType.Decimal).Value = this.C63JSJGGC11;
				cmd.Parameters.Add("@C64JSJGGC12", SqlDbType.Decimal).Value = this.C64JSJGGC12;
				cmd.Parameters.Add("@C65JSJGGC13", SqlDbType.Decimal).Value = this.C65JSJGGC13;
				// This is group k = 6: C66 to C78 at positions 76 to 88. It is the only group
				// declared as SqlDbType.Int, so these values travel as 32-bit integers. A value
				// outside the 32-bit range fails during conversion when the command executes.
				// Changing the SQL type of these columns means changing all 13 SqlDbType values
				// here together.
				cmd.Parameters.Add("@C66TFKTGC1", SqlDbType.Int).Value = this.C66TFKTGC1;
				cmd.Parameters.Add("@C67TFKTGC2", SqlDbType.Int).Value = this.C67TFKTGC2;
				cmd.Parameters.Add("@C68TFKTGC3", SqlDbType.Int).Value = this.C68TFKTGC3;
				cmd.Parameters.Add("@C69TFKTGC4", SqlDbType.Int).Value = this.C69TFKTGC4;
				cmd.Parameters.Add("@C70TFKTGC5", SqlDbType.Int).Value = this.C70TFKTGC5;
				cmd.Parameters.Add("@C71TFKTGC6", SqlDbType.Int).Value = this.C71TFKTGC6;
				cmd.Parameters.Add("@C72TFKTGC7", SqlDbType.Int).Value = this.C72TFKTGC7;
				cmd.Parameters.Add("@C73TFKTGC8", SqlDbType.Int).Value = this.C73TFKTGC8;
				cmd.Parameters.Add("@C74TFKTGC9", SqlDbType.Int).Value = this.C74TFKTGC9;
				cmd.Parameters.Add("@C75TFKTGC10", SqlDbType.Int).Value = this.C75TFKTGC10;
				cmd.Parameters.Add("@C76TFKTGC11", SqlDbType.Int).Value = this.C76TFKTGC11;
				cmd.Parameters.Add("@C77TFKTGC12", SqlDbType.Int).Value = this.C77TFKTGC12;
				cmd.Parameters.Add("@C78TFKTGC13", SqlDbType.Int).Value = this.C78TFKTGC13;
				// Group k = 7 returns to Decimal: C79 to C91 at positions 89 to 101, with C79DLGC1
				// = 13 × 6 + 1. There is a later DL group, C378 to C390, whose tag is DL without
				// the trailing GC. A text search for "DL" finds both groups.
				cmd.Parameters.Add("@C79DLGC1", SqlDbType.Decimal).Value = this.C79DLGC1;
				cmd.Parameters.Add("@C80DLGC2", SqlDbType.Decimal).Value = this.C80DLGC2;
				cmd.Parameters.Add("@C81DLGC3", SqlDbType.Decimal).Value = this.C81DLGC3;
				cmd.Parameters.Add("@C82DLGC4", SqlDbType.Decimal).Value = this.C82DLGC4;
				cmd.Parameters.Add("@C83DLGC5", SqlDbType.Decimal).Value = this.C83DLGC5;
				cmd.Parameters.Add("@C84DLGC6", SqlDbType.Decimal).Value = this.C84DLGC6;
				cmd.Parameters.Add("@C85DLGC7", SqlDbType.Decimal).Value = this.C85DLGC7;
				cmd.Parameters.Add("@C86DLGC8", SqlDbType.Decimal).Value = this.C86DLGC8;
				cmd.Parameters.Add("@C87DLGC9", SqlDbType.Decimal).Value = this.C87DLGC9;
				cmd.Parameters.Add("@C88DLGC10", SqlDbType.Decimal).Value = this.C88DLGC10;
				cmd.Parameters.Add("@C89DLGC11", SqlDbType.Decimal).Value = this.C89DLGC11;
				cmd.Parameters.Add("@C90DLGC12", SqlDbType.Decimal).Value = this.C90DLGC12;
				cmd.Parameters.Add("@C91DLGC13", SqlDbType.Decimal).Value = this.C91DLGC13;
				// This is group k = 8: C92 to C104 at positions 102 to 114. From here on the
				// running numbers reach three digits, which has no effect on binding because
				// SqlClient compares whole parameter names.
				cmd.Parameters.Add("@C92DTGC1", SqlDbType.Decimal).Value = this.C92DTGC1;
				cmd.Parameters.Add("@C93DTGC2", SqlDbType.Decimal).Value = this.C93DTGC2;
				cmd.Parameters.Add("@C94DTGC3", SqlDbType.Decimal).Value = this.C94DTGC3;
				cmd.Parameters.Add("@C95DTGC4", SqlDbType.Decimal).Value = this.C95DTGC4;
				cmd.Parameters.Add("@C96DTGC5", SqlDbType.Decimal).Value = this.C96DTGC5;
				cmd.Parameters.Add("@C97DTGC6", SqlDbType.Decimal).Value = this.C97DTGC6;
				cmd.Parameters.Add("@C98DTGC7", SqlDbType.Decimal).Value = this.C98DTGC7;
				cmd.Parameters.Add("@C99DTGC8", SqlDbType.Decimal).Value = this.C99DTGC8;
				cmd.Parameters.Add("@C100DTGC9", SqlDbType.Decimal).Value = this.C100DTGC9;
				cmd.Parameters.Add("@C101DTGC10", SqlDbType.Decimal).Value = this.C101DTGC10;
				cmd.Parameters.Add("@C102DTGC11", SqlDbType.Decimal).Value = this.C102DTGC11;
				cmd.Parameters.Add("@C103DTGC12", SqlDbType.Decimal).Value = this.C103DTGC12;
				cmd.Parameters.Add("@C104DTGC13", SqlDbType.Decimal).Value = this.C104DTGC13;
				// This is group k = 9: C105 to C117 at positions 115 to 127, all Decimal.
				// C105TLGC1 = 13 × 8 + 1.
				cmd.Parameters.Add("@C105TLGC1", SqlDbType.Decimal).Value = this.C105TLGC1;
				cmd.Parameters.Add("@C106TLGC2", SqlDbType.Decimal).Value = this.C106TLGC2;
				cmd.Parameters.Add("@C107TLGC3", SqlDbType.Decimal).Value = this.C107TLGC3;
				cmd.Parameters.Add("@C108TLGC4", SqlDbType.Decimal).Value = this.C108TLGC4;
				cmd.Parameters.Add("@C109TLGC5", SqlDbType.Decimal).Value = this.C109TLGC5;
				cmd.Parameters.Add("@C110TLGC6", SqlDbType.Decimal).Value = this.C110TLGC6;
				cmd.Parameters.Add("@C111TLGC7", SqlDbType.Decimal).Value = this.C111TLGC7;
				cmd.Parameters.Add("@C112TLGC8", SqlDbType.Decimal).Value = this.C112TLGC8;
				cmd.Parameters.Add("@C113TLGC9", SqlDbType.Decimal).Value = this.C113TLGC9;
				cmd.Parameters.Add("@C114TLGC10", SqlDbType.Decimal).Value = this.C114TLGC10;
				cmd.Parameters.Add("@C115TLGC11", SqlDbType.Decimal).Value = this.C115TLGC11;
				cmd.Parameters.Add("@C116TLGC12", SqlDbType.Decimal).Value = this.C116TLGC12;
				cmd.Parameters.Add("@C117TLGC13", SqlDbType.Decimal).Value = this.C117TLGC13;
				// This is group k = 10: C118 to C130 at positions 128 to 140. For example,
				// C118SDHDGC1 is entry 1 of this group but the 118th numbered C column.
				cmd.Parameters.Add("@C118SDHDGC1", SqlDbType.Decimal).Value = this.C118SDHDGC1;
				cmd.Parameters.Add("@C119SDHDGC2", SqlDbType.Decimal).Value = this.C119SDHDGC2;
				cmd.Parameters.Add("@C120SDHDGC3", SqlDbType.Decimal).Value = this.C120SDHDGC3;
				cmd.Parameters.Add("@C121SDHDGC4", SqlDbType.Decimal).Value = this.C121SDHDGC4;
				cmd.Parameters.Add("@C122SDHDGC5", SqlDbType.Decimal).Value = this.C122SDHDGC5;
				cmd.Parameters.Add("@C123SDHDGC6", SqlDbType.Decimal).Value = this.C123SDHDGC6;
				cmd.Parameters.Add("@C124SDHDGC7", SqlDbType.Decimal).Value = this.C124SDHDGC7;
				cmd.Parameters.Add("@C125SDHDGC8", SqlDbType.Decimal).Value = this.C125SDHDGC8;
				cmd.Parameters.Add("@C126SDHDGC9", SqlDbType.Decimal).Value = this.C126SDHDGC9;
				cmd.Parameters.Add("@C127SDHDGC10", SqlDbType.Decimal).Value = this.C127SDHDGC10;
				cmd.Parameters.Add("@C128SDHDGC11", SqlDbType.Decimal).Value = this.C128SDHDGC11;
				cmd.Parameters.Add("@C129SDHDGC12", SqlDbType.Decimal).Value = this.C129SDHDGC12;
				cmd.Parameters.Add("@C130SDHDGC13", SqlDbType.Decimal).Value = this.C130SDHDGC13;
				// This is group k = 11: C131 to C143 at positions 141 to 153, all Decimal.
				cmd.Parameters.Add("@C131QLGC1", SqlDbType.Decimal).Value = this.C131QLGC1;
				cmd.Parameters.Add("@C132QLGC2", SqlDbType.Decimal).Value = this.C132QLGC2;
				cmd.Parameters.Add("@C133QLGC3", SqlDbType.Decimal).Value = this.C133QLGC3;
				cmd.Parameters.Add("@C134QLGC4", SqlDbType.Decimal).Value = this.C134QLGC4;
				cmd.Parameters.Add("@C135QLGC5", SqlDbType.Decimal).Value = this.C135QLGC5;
				cmd.Parameters.Add("@C136QLGC6", SqlDbType.Decimal).Value = this.C136QLGC6;
				cmd.Parameters.Add("@C137QLGC7", SqlDbType.Decimal).Value = this.C137QLGC7;
				cmd.Parameters.Add("@C138QLGC8", SqlDbType.Decimal).Value = this.C138QLGC8;
				cmd.Parameters.Add("@C139QLGC9", SqlDbType.Decimal).Value = this.C139QLGC9;
				cmd.Parameters.Add("@C140QLGC10", SqlDbType.Decimal).Value = this.C140QLGC10;
				cmd.Parameters.Add("@C141QLGC11", SqlDbType.Decimal).Value = this.C141QLGC11;
				cmd.Parameters.Add("@C142QLGC12", SqlDbType.Decimal).Value = this.C142QLGC12;
				cmd.Parameters.Add("@C143QLGC13", SqlDbType.Decimal).Value = this.C143QLGC13;
				// This is group k = 12: C144 to C156 at positions 154 to 166. C144SYGXGC1 = 13 ×
				// 11 + 1.
				cmd.Parameters.Add("@C144SYGXGC1", SqlDbType.Decimal).Value = this.C144SYGXGC1;
				cmd.Parameters.Add("@C145SYGXGC2", SqlDbType.Decimal).Value = this.C145SYGXGC2;
				cmd.Parameters.Add("@C146SYGXGC3", SqlDbType.Decimal).Value = this.C146SYGXGC3;
				cmd.Parameters.Add("@C147SYGXGC4", SqlDbType.Decimal).Value = this.C147SYGXGC4;
				cmd.Parameters.Add("@C148SYGXGC5", SqlDbType.Decimal).Value = this.C148SYGXGC5;
				cmd.Parameters.Add("@C149SYGXGC6", SqlDbType.Decimal).Value = this.C149SYGXGC6;
				cmd.Parameters.Add("@C150SYGXGC7", SqlDbType.Decimal).Value = this.C150SYGXGC7;
				cmd.Parameters.Add("@C151SYGXGC8", SqlDbType.Decimal).Value = this.C151SYGXGC8;
				cmd.Parameters.Add("@C152SYGXGC9", SqlDbType.Decimal).Value = this.C152SYGXGC9;
				cmd.Parameters.Add("@C153SYGXGC10", SqlDbType.Decimal).Value = this.C153SYGXGC10;
				cmd.Parameters.Add("@C154SYGXGC11", SqlDbType.Decimal).Value = this.C154SYGXGC11;
				cmd.Parameters.Add("@C155SYGXGC12", SqlDbType.Decimal).Value = this.C155SYGXGC12;
				cmd.Parameters.Add("@C156SYGXGC13", SqlDbType.Decimal).Value = this.C156SYGXGC13;
				// This is group k = 13: C157 to C169 at positions 167 to 179, all Decimal.
				cmd.Parameters.Add("@C157GPSCNGC1", SqlDbType.Decimal).Value = this.C157GPSCNGC1;
				cmd.Parameters.Add("@C158GPSCNGC2", SqlDbType.Decimal).Value = this.C158GPSCNGC2;
				cmd.Parameters.Add("@C159GPSCNGC3", SqlDbType.Decimal).Value = this.C159GPSCNGC3;
				cmd.Parameters.Add("@C160GPSCNGC4", SqlDbType.Decimal).Value = this.C160GPSCNGC4;
				cmd.Parameters.Add("@C161GPSCNGC5", SqlDbType.Decimal).Value = this.C161GPSCNGC5;
				cmd.Parameters.Add("@C162GPSCNGC6", SqlDbType.Decimal).Value = this.C162GPSCNGC6;
				cmd.Parameters.Add("@C163GPSCNGC7", SqlDbType.Decimal).Value = this.C163GPSCNGC7;
				cmd.Parameters.Add("@C164GPSCNGC8", SqlDbType.Decimal).Value = this.C164GPSCNGC8;
				cmd.Parameters.Add("@C165GPSCNGC9", SqlDbType.Decimal).Value = this.C165GPSCNGC9;
				cmd.Parameters.Add("@C166GPSCNGC10", SqlDbType.Decimal).Value = this.C166GPSCNGC10;
				cmd.Parameters.Add("@C167GPSCNGC11", SqlDbType.Decimal).Value = this.C167GPSCNGC11;
				cmd.Parameters.Add("@C168GPSCNGC12", SqlDbType.Decimal).Value = this.C168GPSCNGC12;
				cmd.Parameters.Add("@C169GPSCNGC13", SqlDbType.Decimal).Value = this.C169GPSCNGC13;
				// This is group k = 14: C170 to C182 at positions 180 to 192. It is the last group
				// whose tag ends in GC; the tags that follow are shorter.
				cmd.Parameters.Add("@C170TXSBXLGC1", SqlDbType.Decimal).Value = this.C170TXSBXLGC1;
				cmd.Parameters.Add("@C171TXSBXLGC2", SqlDbType.Decimal).Value = this.C171TXSBXLGC2;
				cmd.Parameters.Add("@C172TXSBXLGC3", SqlDbType.Decimal).Value = this.C172TXSBXLGC3;
				cmd.Parameters.Add("@C173TXSBXLGC4", SqlDbType.Decimal).Value = this.C173TXSBXLGC4;
				cmd.Parameters.Add("@C174TXSBXLGC5", SqlDbType.Decimal).Value = this.C174TXSBXLGC5;
				cmd.Parameters.Add("@C175TXSBXLGC6", SqlDbType.Decimal).Value = this.C175TXSBXLGC6;
				cmd.Parameters.Add("@C176TXSBXLGC7", SqlDbType.Decimal).Value = this.C176TXSBXLGC7;
				cmd.Parameters.Add("@C177TXSBXLGC8", SqlDbType.Decimal).Value = this.C177TXSBXLGC8;
				cmd.Parameters.Add("@C178TXSBXLGC9", SqlDbType.Decimal).Value = this.C178TXSBXLGC9;
				cmd.Parameters.Add("@C179TXSBXLGC10", SqlDbType.Decimal).Value = this.C179TXSBXLGC10;
				cmd.Parameters.Add("@C180TXSBXLGC11", SqlDbType.Decimal).Value = this.C180TXSBXLGC11;
				cmd.Parameters.Add("@C181TXSBXLGC12", SqlDbType.Decimal).Value = this.C181TXSBXLGC12;
				cmd.Parameters.Add("@C182TXSBXLGC13", SqlDbType.Decimal).Value = this.C182TXSBXLGC13;
				// This is group k = 15: C183 to C195 at positions 193 to 205. The tag SN is short,
				// so searching by running number locates these entries more reliably than
				// searching by tag.
				cmd.Parameters.Add("@C183SN1", SqlDbType.Decimal).Value = this.C183SN1;
				cmd.Parameters.Add("@C184SN2", SqlDbType.Decimal).Value = this.C184SN2;
				cmd.Parameters.Add("@C185SN3", SqlDbType.Decimal).Value = this.C185SN3;
				cmd.Parameters.Add("@C186SN4", SqlDbType.Decimal).Value = this.C186SN4;
				cmd.Parameters.Add("@C187SN5", SqlDbType.Decimal).Value = this.C187SN5;
				cmd.Parameters.Add("@C188SN6", SqlDbType.Decimal).Value = this.C188SN6;
				cmd.Parameters.Add("@C189SN7", SqlDbType.Decimal).Value = this.C189SN7;
				cmd.Parameters.Add("@C190SN8", SqlDbType.Decimal).Value = this.C190SN8;
				cmd.Parameters.Add("@C191SN9", SqlDbType.Decimal).Value = this.C191SN9;
				cmd.Parameters.Add("@C192SN10", SqlDbType.Decimal).Value = this.C192SN10;
				cmd.Parameters.Add("@C193SN11", SqlDbType.Decimal).Value = this.C193SN11;
				cmd.Parameters.Add("@C194SN12", SqlDbType.Decimal).Value = this.C194SN12;
				cmd.Parameters.Add("@C195SN13", SqlDbType.Decimal).Value = this.C195SN13;
				// This is group k = 16: C196 to C208 at positions 206 to 218. Its tag is GC alone,
				// so a search for "GC" also matches every earlier tag that ends in GC.
				cmd.Parameters.Add("@C196GC1", SqlDbType.Decimal).Value = this.C196GC1;
				cmd.Parameters.Add("@C197GC2", SqlDbType.Decimal).Value = this.C197GC2;
				cmd.Parameters.Add("@C198GC3", SqlDbType.Decimal).Value = this.C198GC3;
				cmd.Parameters.Add("@C199GC4", SqlDbType.Decimal).Value = this.C199GC4;
				cmd.Parameters.Add("@C200GC5", SqlDbType.Decimal).Value = this.C200GC5;
				cmd.Parameters.Add("@C201GC6", SqlDbType.Decimal).Value = this.C201GC6;
				cmd.Parameters.Add("@C202GC7", SqlDbType.Decimal).Value = this.C202GC7;
				cmd.Parameters.Add("@C203GC8", SqlDbType.Decimal).Value = this.C203GC8;
				cmd.Parameters.Add("@C204GC9", SqlDbType.Decimal).Value = this.C204GC9;
				cmd.Parameters.Add("@C205GC10", SqlDbType.Decimal).Value = this.C205GC10;
				cmd.Parameters.Add("@C206GC11", SqlDbType.Decimal).Value = this.C206GC11;
				cmd.Parameters.Add("@C207GC12", SqlDbType.Decimal).Value = this.C207GC12;
				cmd.Parameters.Add("@C208GC13", SqlDbType.Decimal).Value = this.C208GC13;
				// This is group k = 17: C209 to C221 at positions 219 to 231, all Decimal. C209XC1
				// = 13 × 16 + 1.
				cmd.Parameters.Add("@C209XC1", SqlDbType.Decimal).Value = this.C209XC1;
				cmd.Parameters.Add("@C210XC2", SqlDbType.Decimal).Value = this.C210XC2;
				cmd.Parameters.Add("@C211XC3", SqlDbType.Decimal).Value = this.C211XC3;
				cmd.Parameters.Add("@C212XC4", SqlDbType.Decimal).Value = this.C212XC4;
				cmd.Parameters.Add("@C213XC5", SqlDbType.Decimal).Value = this.C213XC5;
				cmd.Parameters.Add("@C214XC6", SqlDbType.Decimal).Value = this.C214XC6;
				cmd.Parameters.Add("@C215XC7", SqlDbType.Decimal).Value = this.C215XC7;
				cmd.Parameters.Add("@C216XC8", SqlDbType.Decimal).Value = this.C216XC8;
				cmd.Parameters.Add("@C217XC9", SqlDbType.Decimal).Value = this.C217XC9;
				cmd.Parameters.Add("@C218XC10", SqlDbType.Decimal).Value = this.C218XC10;
				cmd.Parameters.Add("@C219XC11", SqlDbType.Decimal).Value = this.C219XC11;
				cmd.Parameters.Add("@C220XC12", SqlDbType.Decimal).Value = this.C220XC12;
				cmd.Parameters.Add("@C221XC13", SqlDbType.Decimal).Value = this.C221XC13;
				// This is group k = 18: C222 to C234 at positions 232 to 244, all Decimal.
				cmd.Parameters.Add("@C222MC1", SqlDbType.Decimal).Value = this.C222MC1;
				cmd.Parameters.Add("@C223MC2", SqlDbType.Decimal).Value = this.C223MC2;
				cmd.Parameters.Add("@C224MC3", SqlDbType.Decimal).Value = this.C224MC3;
				cmd.Parameters.Add("@C225MC4", SqlDbType.Decimal).Value = this.C225MC4;
				cmd.Parameters.Add("@C226MC5", SqlDbType.Decimal).Value = this.C226MC5;
				cmd.Parameters.Add("@C227MC6", SqlDbType.Decimal).Value = this.C227MC6;
				cmd.Parameters.Add("@C228MC7", SqlDbType.Decimal).Value = this.C228MC7;
				cmd.Parameters.Add("@C229MC8", SqlDbType.Decimal).Value = this.C229MC8;
				cmd.Parameters.Add("@C230MC9", SqlDbType.Decimal).Value = this.C230MC9;
				cmd.Parameters.Add("@C231MC10", SqlDbType.Decimal).Value = this.C231MC10;
				cmd.Parameters.Add("@C232MC11", SqlDbType.Decimal).Value = this.C232MC11;
				cmd.Parameters.Add("@C233MC12", SqlDbType.Decimal).Value = this.C233MC12;
				cmd.Parameters.Add("@C234MC13", SqlDbType.Decimal).Value = this.C234MC13;
				// This is group k = 19: C235 to C247 at positions 245 to 257, all Decimal.
				cmd.Parameters.Add("@C235SPHNT1", SqlDbType.Decimal).Value = this.C235SPHNT1;
				cmd.Parameters.Add("@C236SPHNT2", SqlDbType.Decimal).Value = this.C236SPHNT2;
				cmd.Parameters.Add("@C237SPHNT3", SqlDbType.Decimal).Value = this.C237SPHNT3;
				cmd.Parameters.Add("@C238SPHNT4", SqlDbType.Decimal).Value = this.C238SPHNT4;
				cmd.Parameters.Add("@C239SPHNT5", SqlDbType.Decimal).Value = this.C239SPHNT5;
				cmd.Parameters.Add("@C240SPHNT6", SqlDbType.Decimal).Value = this.C240SPHNT6;
				cmd.Parameters.Add("@C241SPHNT7", SqlDbType.Decimal).Value = this.C241SPHNT7;
				cmd.Parameters.Add("@C242SPHNT8", SqlDbType.Decimal).Value = this.C242SPHNT8;
				cmd.Parameters.Add("@C243SPHNT9", SqlDbType.Decimal).Value = this.C243SPHNT9;
				cmd.Parameters.Add("@C244SPHNT10", SqlDbType.Decimal).Value = this.C244SPHNT10;
				cmd.Parameters.Add("@C245SPHNT11", SqlDbType.Decimal).Value = this.C245SPHNT11;
				cmd.Parameters.Add("@C246SPHNT12", SqlDbType.Decimal).Value = this.C246SPHNT12;
				cmd.Parameters.Add("@C247SPHNT13", SqlDbType.Decimal).Value = this.C247SPHNT13;
				// This is group k = 20: C248 to C260 at positions 258 to 270. C248NC1 = 13 × 19 +
				// 1.
				cmd.Parameters.Add("@C248NC1", SqlDbType.Decimal).Value = this.C248NC1;
				cmd.Parameters.Add("@C249NC2", SqlDbType.Decimal).Value = this.C249NC2;
				cmd.Parameters.Add("@C250NC3", SqlDbType.Decimal).Value = this.C250NC3;
				cmd.Parameters.Add("@C251NC4", SqlDbType.Decimal).Value = this.C251NC4;
				cmd.Parameters.Add("@C252NC5", SqlDbType.Decimal).Value = this.C252NC5;
				cmd.Parameters.Add("@C253NC6", SqlDbType.Decimal).Value = this.C253NC6;
				cmd.Parameters.Add("@C254NC7", SqlDbType.Decimal).Value = this.C254NC7;
				cmd.Parameters.Add("@C255NC8", SqlDbType.Decimal).Value = this.C255NC8;
				cmd.Parameters.Add("@C256NC9", SqlDbType.Decimal).Value = this.C256NC9;
				cmd.Parameters.Add("@C257NC10", SqlDbType.Decimal).Value = this.C257NC10;
				cmd.Parameters.Add("@C258NC11", SqlDbType.Decimal).Value = this.C258NC11;
				cmd.Parameters.Add("@C259NC12", SqlDbType.Decimal).Value = this.C259NC12;
				cmd.Parameters.Add("@C260NC13", SqlDbType.Decimal).Value = this.C260NC13;
				// This is group k = 21: C261 to C273 at positions 271 to 283, all Decimal.
				cmd.Parameters.Add("@C261BL1", SqlDbType.Decimal).Value = this.C261BL1;
				cmd.Parameters.Add("@C262BL2", SqlDbType.Decimal).Value = this.C262BL2;
				cmd.Parameters.Add("@C263BL3", SqlDbType.Decimal).Value = this.C263BL3;
				cmd.Parameters.Add("@C264BL4", SqlDbType.Decimal).Value = this.C264BL4;
				cmd.Parameters.Add("@C265BL5", SqlDbType.Decimal).Value = this.C265BL5;
				cmd.Parameters.Add("@C266BL6", SqlDbType.Decimal).Value = this.C266BL6;
				cmd.Parameters.Add("@C267BL7", SqlDbType.Decimal).Value = this.C267BL7;
				cmd.Parameters.Add("@C268BL8", SqlDbType.Decimal).Value = this.C268BL8;
				cmd.Parameters.Add("@C269BL9", SqlDbType.Decimal).Value = this.C269BL9;
				cmd.Parameters.Add("@C270BL10", SqlDbType.Decimal).Value = this.C270BL10;
				cmd.Parameters.Add("@C271BL11", SqlDbType.Decimal).Value = this.C271BL11;
				cmd.Parameters.Add("@C272BL12", SqlDbType.Decimal).Value = this.C272BL12;
				cmd.Parameters.Add("@C273BL13", SqlDbType.Decimal).Value = this.C273BL13;
				// This is group k = 22: C274 to C286 at positions 284 to 296, all Decimal.
				cmd.Parameters.Add("@C274ALY1", SqlDbType.Decimal).Value = this.C274ALY1;
				cmd.Parameters.Add("@C275ALY2", SqlDbType.Decimal).Value = this.C275ALY2;
				cmd.Parameters.Add("@C276ALY3", SqlDbType.Decimal).Value = this.C276ALY3;
				cmd.Parameters.Add("@C277ALY4", SqlDbType.Decimal).Value = this.C277ALY4;
				cmd.Parameters.Add("@C278ALY5", SqlDbType.Decimal).Value = this.C278ALY5;
				cmd.Parameters.Add("@C279ALY6", SqlDbType.Decimal).Value = this.C279ALY6;
				cmd.Parameters.Add("@C280ALY7", SqlDbType.Decimal).Value = this.C280ALY7;
				cmd.Parameters.Add("@C281ALY8", SqlDbType.Decimal).Value = this.C281ALY8;
				cmd.Parameters.Add("@C282ALY9", SqlDbType.Decimal).Value = this.C282ALY9;
				cmd.Parameters.Add("@C283ALY10", SqlDbType.Decimal).Value = this.C283ALY10;
				cmd.Parameters.Add("@C284ALY11", SqlDbType.Decimal).Value = this.C284ALY11;
				cmd.Parameters.Add("@C285ALY12", SqlDbType.Decimal).Value = this.C285ALY12;
				cmd.Parameters.Add("@C286ALY13", SqlDbType.Decimal).Value = this.C286ALY13;
				// This is group k = 23: C287 to C299 at positions 297 to 309. The tag CY also
				// appears inside no other tag, so a search for it is exact.
				cmd.Parameters.Add("@C287CY1", SqlDbType.Decimal).Value = this.C287CY1;
				cmd.Parameters.Add("@C288CY2", SqlDbType.Decimal).Value = this.C288CY2;
				cmd.Parameters.Add("@C289CY3", SqlDbType.Decimal).Value = this.C289CY3;
				cmd.Parameters.Add("@C290CY4", SqlDbType.Decimal).Value = this.C290CY4;
				cmd.Parameters.Add("@C291CY5", SqlDbType.Decimal).Value = this.C291CY5;
				cmd.Parameters.Add("@C292CY6", SqlDbType.Decimal).Value = this.C292CY6;
				cmd.Parameters.Add("@C293CY7", SqlDbType.Decimal).Value = this.C293CY7;
				cmd.Parameters.Add("@C294CY8", SqlDbType.Decimal).Value = this.C294CY8;
				cmd.Parameters.Add("@C295CY9", SqlDbType.Decimal).Value = this.C295CY9;
				cmd.Parameters.Add("@C296CY10", SqlDbType.Decimal).Value = this.C296CY10;
				cmd.Parameters.Add("@C297CY11", SqlDbType.Decimal).Value = this.C297CY11;
				cmd.Parameters.Add("@C298CY12", SqlDbType.Decimal).Value = this.C298CY12;
				cmd.Parameters.Add("@C299CY13", SqlDbType.Decimal).Value = this.C299CY13;
				// This is group k = 24: C300 to C312 at positions 310 to 322. C300QY1 = 13 × 23 +
				// 1.
				cmd.Parameters.Add("@C300QY1", SqlDbType.Decimal).Value = this.C300QY1;
				cmd.Parameters.Add("@C301QY2", SqlDbType.Decimal).Value = this.C301QY2;
				cmd.Parameters.Add("@C302QY3", SqlDbType.Decimal).Value = this.C302QY3;
				cmd.Parameters.Add("@C303QY4", SqlDbType.Decimal).Value = this.C303QY4;
				cmd.Parameters.Add("@C304QY5", SqlDbType.Decimal).Value = this.C304QY5;
				cmd.Parameters.Add("@C305QY6", SqlDbType.Decimal).Value = this.C305QY6;
				cmd.Parameters.Add("@C306QY7", SqlDbType.Decimal).Value = this.C306QY7;
				cmd.Parameters.Add("@C307QY8", SqlDbType.Decimal).Value = this.C307QY8;
				cmd.Parameters.Add("@C308QY9", SqlDbType.Decimal).Value = this.C308QY9;
				cmd.Parameters.Add("@C309QY10", SqlDbType.Decimal).Value = this.C309QY10;
				cmd.Parameters.Add("@C310QY11", SqlDbType.Decimal).Value = this.C310QY11;
				cmd.Parameters.Add("@C311QY12", SqlDbType.Decimal).Value = this.C311QY12;
				cmd.Parameters.Add("@C312QY13", SqlDbType.Decimal).Value = this.C312QY13;
				// This is group k = 25: C313 to C325 at positions 323 to 335, all Decimal.
				cmd.Parameters.Add("@C313MY1", SqlDbType.Decimal).Value = this.C313MY1;
				cmd.Parameters.Add("@C314MY2", SqlDbType.Decimal).Value = this.C314MY2;
				cmd.Parameters.Add("@C315MY3", SqlDbType.Decimal).Value = this.C315MY3;
				cmd.Parameters.Add("@C316MY4", SqlDbType.Decimal).Value = this.C316MY4;
				cmd.Parameters.Add("@C317MY5", SqlDbType.Decimal).Value = this.C317MY5;
				cmd.Parameters.Add("@C318MY6", SqlDbType.Decimal).Value = this.C318MY6;
				cmd.Parameters.Add("@C319MY7", SqlDbType.Decimal).Value = this.C319MY7;
				cmd.Parameters.Add("@C320MY8", SqlDbType.Decimal).Value = this.C320MY8;
				cmd.Parameters.Add("@C321MY9", SqlDbType.Decimal).Value = this.C321MY9;
				cmd.Parameters.Add("@C322MY10", SqlDbType.Decimal).Value = this.C322MY10;
				cmd.Parameters.Add("@C323MY11", SqlDbType.Decimal).Value = this.C323MY11;
				cmd.Parameters.Add("@C324MY12", SqlDbType.Decimal).Value = this.C324MY12;
				cmd.Parameters.Add("@C325MY13", SqlDbType.Decimal).Value = this.C325MY13;
				// This is group k = 26: C326 to C338 at positions 336 to 348, all Decimal.
				cmd.Parameters.Add("@C326YY1", SqlDbType.Decimal).Value = this.C326YY1;
				cmd.Parameters.Add("@C327YY2", SqlDbType.Decimal).Value = this.C327YY2;
				cmd.Parameters.Add("@C328YY3", SqlDbType.Decimal).Value = this.C328YY3;
				cmd.Parameters.Add("@C329YY4", SqlDbType.Decimal).Value = this.C329YY4;
				cmd.Parameters.Add("@C330YY5", SqlDbType.Decimal).Value = this.C330YY5;
				cmd.Parameters.Add("@C331YY6", SqlDbType.Decimal).Value = this.C331YY6;
				cmd.Parameters.Add("@C332YY7", SqlDbType.Decimal).Value = this.C332YY7;
				cmd.Parameters.Add("@C333YY8", SqlDbType.Decimal).Value = this.C333YY8;
				cmd.Parameters.Add("@C334YY9", SqlDbType.Decimal).Value = this.C334YY9;
				cmd.Parameters.Add("@C335YY10", SqlDbType.Decimal).Value = this.C335YY10;
				cmd.Parameters.Add("@C336YY11", SqlDbType.Decimal).Value = this.C336YY11;
				cmd.Parameters.Add("@C337YY12", SqlDbType.Decimal).Value = this.C337YY12;
				cmd.Parameters.Add("@C338YY13", SqlDbType.Decimal).Value = this.C338YY13;
				// This is group k = 27: C339 to C351 at positions 349 to 361, all Decimal.
				cmd.Parameters.Add("@C339YHSYQ1", SqlDbType.Decimal).Value = this.C339YHSYQ1;
				cmd.Parameters.Add("@C340YHSYQ2", SqlDbType.Decimal).Value = this.C340YHSYQ2;
				cmd.Parameters.Add("@C341YHSYQ3", SqlDbType.Decimal).Value = this.C341YHSYQ3;
				cmd.Parameters.Add("@C342YHSYQ4", SqlDbType.Decimal).Value = this.C342YHSYQ4;
				cmd.Parameters.Add("@C343YHSYQ5", SqlDbType.Decimal).Value = this.C343YHSYQ5;
				cmd.Parameters.Add("@C344YHSYQ6", SqlDbType.Decimal).Value = this.C344YHSYQ6;
				cmd.Parameters.Add("@C345YHSYQ7", SqlDbType.Decimal).Value = this.C345YHSYQ7;
				cmd.Parameters.Add("@C346YHSYQ8", SqlDbType.Decimal).Value = this.C346YHSYQ8;
				cmd.Parameters.Add("@C347YHSYQ9", SqlDbType.Decimal).Value = this.C347YHSYQ9;
				cmd.Parameters.Add("@C348YHSYQ10", SqlDbType.Decimal).Value = this.C348YHSYQ10;
				cmd.Parameters.Add("@C349YHSYQ11", SqlDbType.Decimal).Value = this.C349YHSYQ11;
				cmd.Parameters.Add("@C350YHSYQ12", SqlDbType.Decimal).Value = this.C350YHSYQ12;
				cmd.Parameters.Add("@C351YHSYQ13", SqlDbType.Decimal).Value = this.C351YHSYQ13;
				// This is group k = 28: C352 to C364 at positions 362 to 374. C352TAQ1 = 13 × 27 +
				// 1.
				cmd.Parameters.Add("@C352TAQ1", SqlDbType.Decimal).Value = this.C352TAQ1;
				cmd.Parameters.Add("@C353TAQ2", SqlDbType.Decimal).Value = this.C353TAQ2;
				cmd.Parameters.Add("@C354TAQ3", SqlDbType.Decimal).Value = this.C354TAQ3;
				cmd.Parameters.Add("@C355TAQ4", SqlDbType.Decimal).Value = this.C355TAQ4;
				cmd.Parameters.Add("@C356TAQ5", SqlDbType.Decimal).Value = this.C356TAQ5;
				cmd.Parameters.Add("@C357TAQ6", SqlDbType.Decimal).Value = this.C357TAQ6;
				cmd.Parameters.Add("@C358TAQ7", SqlDbType.Decimal).Value = this.C358TAQ7;
				cmd.Parameters.Add("@C359TAQ8", SqlDbType.Decimal).Value = this.C359TAQ8;
				cmd.Parameters.Add("@C360TAQ9", SqlDbType.Decimal).Value = this.C360TAQ9;
				cmd.Parameters.Add("@C361TAQ10", SqlDbType.Decimal).Value = this.C361TAQ10;
				cmd.Parameters.Add("@C362TAQ11", SqlDbType.Decimal).Value = this.C362TAQ11;
				cmd.Parameters.Add("@C363TAQ12", SqlDbType.Decimal).Value = this.C363TAQ12;
				cmd.Parameters.Add("@C364TAQ13", SqlDbType.Decimal).Value = this.C364TAQ13;
				// This is group k = 29: C365 to C377 at positions 375 to 387, all Decimal.
				cmd.Parameters.Add("@C365RL1", SqlDbType.Decimal).Value = this.C365RL1;
				cmd.Parameters.Add("@C366RL2", SqlDbType.Decimal).Value = this.C366RL2;
				cmd.Parameters.Add("@C367RL3", SqlDbType.Decimal).Value = this.C367RL3;
				cmd.Parameters.Add("@C368RL4", SqlDbType.Decimal).Value = this.C368RL4;
				cmd.Parameters.Add("@C369RL5", SqlDbType.Decimal).Value = this.C369RL5;
				cmd.Parameters.Add("@C370RL6", SqlDbType.Decimal).Value = this.C370RL6;
				cmd.Parameters.Add("@C371RL7", SqlDbType.Decimal).Value = this.C371RL7;
				cmd.Parameters.Add("@C372RL8", SqlDbType.Decimal).Value = this.C372RL8;
				cmd.Parameters.Add("@C373RL9", SqlDbType.Decimal).Value = this.C373RL9;
				cmd.Parameters.Add("@C374RL10", SqlDbType.Decimal).Value = this.C374RL10;
				cmd.Parameters.Add("@C375RL11", SqlDbType.Decimal).Value = this.C375RL11;
				cmd.Parameters.Add("@C376RL12", SqlDbType.Decimal).Value = this.C376RL12;
				cmd.Parameters.Add("@C377RL13", SqlDbType.Decimal).Value = this.C377RL13;
				// This is group k = 30: C378 to C390 at positions 388 to 400. This is the DL
				// group, distinct from the earlier DLGC group at C79 to C91.
				cmd.Parameters.Add("@C378DL1", SqlDbType.Decimal).Value = this.C378DL1;
				cmd.Parameters.Add("@C379DL2", SqlDbType.Decimal).Value = this.C379DL2;
				cmd.Parameters.Add("@C380DL3", SqlDbType.Decimal).Value = this.C380DL3;
				cmd.Parameters.Add("@C381DL4", SqlDbType.Decimal).Value = this.C381DL4;
				cmd.Parameters.Add("@C382DL5", SqlDbType.Decimal).Value = this.C382DL5;
				cmd.Parameters.Add("@C383DL6", SqlDbType.Decimal).Value = this.C383DL6;
				cmd.Parameters.Add("@C384DL7", SqlDbType.Decimal).Value = this.C384DL7;
				cmd.Parameters.Add("@C385DL8", SqlDbType.Decimal).Value = this.C385DL8;
				cmd.Parameters.Add("@C386DL9", SqlDbType.Decimal).Value = this.C386DL9;
				cmd.Parameters.Add("@C387DL10", SqlDbType.Decimal).Value = this.C387DL10;
				cmd.Parameters.Add("@C388DL11", SqlDbType.Decimal).Value = this.C388DL11;
				cmd.Parameters.Add("@C389DL12", SqlDbType.Decimal).Value = this.C389DL12;
				cmd.Parameters.Add("@C390DL13", SqlDbType.Decimal).Value = this.C390DL13;
				// This is group k = 31: C391 to C403 at positions 401 to 413. Its tag is the
				// single letter S, so search by running number instead.
				cmd.Parameters.Add("@C391S1", SqlDbType.Decimal).Value = this.C391S1;
				cmd.Parameters.Add("@C392S2", SqlDbType.Decimal).Value = this.C392S2;
				cmd.Parameters.Add("@C393S3", SqlDbType.Decimal).Value = this.C393S3;
				cmd.Parameters.Add("@C394S4", SqlDbType.Decimal).Value = this.C394S4;
				cmd.Parameters.Add("@C395S5", SqlDbType.Decimal).Value = this.C395S5;
				cmd.Parameters.Add("@C396S6", SqlDbType.Decimal).Value = this.C396S6;
				cmd.Parameters.Add("@C397S7", SqlDbType.Decimal).Value = this.C397S7;
				cmd.Parameters.Add("@C398S8", SqlDbType.Decimal).Value = this.C398S8;
				cmd.Parameters.Add("@C399S9", SqlDbType.Decimal).Value = this.C399S9;
				cmd.Parameters.Add("@C400S10", SqlDbType.Decimal).Value = this.C400S10;
				cmd.Parameters.Add("@C401S11", SqlDbType.Decimal).Value = this.C401S11;
				cmd.Parameters.Add("@C402S12", SqlDbType.Decimal).Value = this.C402S12;
				cmd.Parameters.Add("@C403S13", SqlDbType.Decimal).Value = this.C403S13;
				// This is group k = 32: C404 to C416 at positions 414 to 426, all Decimal.
				// C404DBS1 = 13 × 31 + 1.
				cmd.Parameters.Add("@C404DBS1", SqlDbType.Decimal).Value = this.C404DBS1;
				cmd.Parameters.Add("@C405DBS2", SqlDbType.Decimal).Value = this.C405DBS2;
				cmd.Parameters.Add("@C406DBS3", SqlDbType.Decimal).Value = this.C406DBS3;
				cmd.Parameters.Add("@C407DBS4", SqlDbType.Decimal).Value = this.C407DBS4;
				cmd.Parameters.Add("@C408DBS5", SqlDbType.Decimal).Value = this.C408DBS5;
				cmd.Parameters.Add("@C409DBS6", SqlDbType.Decimal).Value = this.C409DBS6;
				cmd.Parameters.Add("@C410DBS7", SqlDbType.Decimal).Value = this.C410DBS7;
				cmd.Parameters.Add("@C411DBS8", SqlDbType.Decimal).Value = this.C411DBS8;
				cmd.Parameters.Add("@C412DBS9", SqlDbType.Decimal).Value = this.C412DBS9;
				cmd.Parameters.Add("@C413DBS10", SqlDbType.Decimal).Value = this.C413DBS10;
				cmd.Parameters.Add("@C414DBS11", SqlDbType.Decimal).Value = this.C414DBS11;
				cmd.Parameters.Add("@C415DBS12", SqlDbType.Decimal).Value = this.C415DBS12;
				cmd.Parameters.Add("@C416DBS13", SqlDbType.Decimal).Value = this.C416DBS13;
				// This is group k = 33: C417 to C429 at positions 427 to 439, all Decimal.
				cmd.Parameters.Add("@C417ZLS1", SqlDbType.Decimal).Value = this.C417ZLS1;
				cmd.Parameters.Add("@C418ZLS2", SqlDbType.Decimal).Value = this.C418ZLS2;
				cmd.Parameters.Add("@C419ZLS3", SqlDbType.Decimal).Value = this.C419ZLS3;
				cmd.Parameters.Add("@C420ZLS4", SqlDbType.Decimal).Value = this.C420ZLS4;
				cmd.Parameters.Add("@C421ZLS5", SqlDbType.Decimal).Value = this.C421ZLS5;
				cmd.Parameters.Add("@C422ZLS6", SqlDbType.Decimal).Value = this.C422ZLS6;
				cmd.Parameters.Add("@C423ZLS7", SqlDbType.Decimal).Value = this.C423ZLS7;
				cmd.Parameters.Add("@C424ZLS8", SqlDbType.Decimal).Value = this.C424ZLS8;
				cmd.Parameters.Add("@C425ZLS9", SqlDbType.Decimal).Value = this.C425ZLS9;
				cmd.Parameters.Add("@C426ZLS10", SqlDbType.Decimal).Value = this.C426ZLS10;
				cmd.Parameters.Add("@C427ZLS11", SqlDbType.Decimal).Value = this.C427ZLS11;
				cmd.Parameters.Add("@C428ZLS12", SqlDbType.Decimal).Value = this.C428ZLS12;
				cmd.Parameters.Add("@C429ZLS13", SqlDbType.Decimal).Value = this.C429ZLS13;
				// This is group k = 34: C430 to C442 at positions 440 to 452, all Decimal.
				cmd.Parameters.Add("@C430SJS1", SqlDbType.Decimal).Value = this.C430SJS1;
				cmd.Parameters.Add("@C431SJS2", SqlDbType.Decimal).Value = this.C431SJS2;
				cmd.Parameters.Add("@C432SJS3", SqlDbType.Decimal).Value = this.C432SJS3;
				cmd.Parameters.Add("@C433SJS4", SqlDbType.Decimal).Value = this.C433SJS4;
				cmd.Parameters.Add("@C434SJS5", SqlDbType.Decimal).Value = this.C434SJS5;
				cmd.Parameters.Add("@C435SJS6", SqlDbType.Decimal).Value = this.C435SJS6;
				cmd.Parameters.Add("@C436SJS7", SqlDbType.Decimal).Value = this.C436SJS7;
				cmd.Parameters.Add("@C437SJS8", SqlDbType.Decimal).Value = this.C437SJS8;
				cmd.Parameters.Add("@C438SJS9", SqlDbType.Decimal).Value = this.C438SJS9;
				cmd.Parameters.Add("@C439SJS10", SqlDbType.Decimal).Value = this.C439SJS10;
				cmd.Parameters.Add("@C440SJS11", SqlDbType.Decimal).Value = this.C440SJS11;
				cmd.Parameters.Add("@C441SJS12", SqlDbType.Decimal).Value = this.C441SJS12;
				cmd.Parameters.Add("@C442SJS13", SqlDbType.Decimal).Value = this.C442SJS13;
				// This is group k = 35: C443 to C455 at positions 453 to 465. It is the last group
				// where a column's position equals its running number plus 10; for example,
				// C455YM13 is at position 465.
				cmd.Parameters.Add("@C443YM1", SqlDbType.Decimal).Value = this.C443YM1;
				cmd.Parameters.Add("@C444YM2", SqlDbType.Decimal).Value = this.C444YM2;
				cmd.Parameters.Add("@C445YM3", SqlDbType.Decimal).Value = this.C445YM3;
				cmd.Parameters.Add("@C446YM4", SqlDbType.Decimal).Value = this.C446YM4;
				cmd.Parameters.Add("@C447YM5", SqlDbType.Decimal).Value = this.C447YM5;
				cmd.Parameters.Add("@C448YM6", SqlDbType.Decimal).Value = this.C448YM6;
				cmd.Parameters.Add("@C449YM7", SqlDbType.Decimal).Value = this.C449YM7;
				cmd.Parameters.Add("@C450YM8", SqlDbType.Decimal).Value = this.C450YM8;
				cmd.Parameters.Add("@C451YM9", SqlDbType.Decimal).Value = this.C451YM9;
				cmd.Parameters.Add("@C452YM10", SqlDbType.Decimal).Value = this.C452YM10;
				cmd.Parameters.Add("@C453YM11", SqlDbType.Decimal).Value = this.C453YM11;
				cmd.Parameters.Add("@C454YM12", SqlDbType.Decimal).Value = this.C454YM12;
				cmd.Parameters.Add("@C455YM13", SqlDbType.Decimal).Value = this.C455YM13;
				// The C455466MT group does not follow the running-number rule. All 13 names share
				// the prefix C455466 and differ only in the trailing index, and they occupy
				// positions 466 to 478. These entries take no running numbers, so the next group
				// still starts at C456 but sits 13 positions further along, at running number +
				// 23. A search for "C455" matches these 13 names as well as C455YM13.
				cmd.Parameters.Add("@C455466MT1", SqlDbType.Decimal).Value = this.C455466MT1;
				cmd.Parameters.Add("@C455466MT2", SqlDbType.Decimal).Value = this.C455466MT2;
				cmd.Parameters.Add("@C455466MT3", SqlDbType.Decimal).Value = this.C455466MT3;
				cmd.Parameters.Add("@C455466MT4", SqlDbType.Decimal).Value = this.C455466MT4;
				cmd.Parameters.Add("@C455466MT5", SqlDbType.Decimal).Value = this.C455466MT5;
				cmd.Parameters.Add("@C455466MT6", SqlDbType.Decimal).Value = this.C455466MT6;
				cmd.Parameters.Add("@C455466MT7", SqlDbType.Decimal).Value = this.C455466MT7;
				cmd.Parameters.Add("@C455466MT8", SqlDbType.Decimal).Value = this.C455466MT8;
				cmd.Parameters.Add("@C455466MT9", SqlDbType.Decimal).Value = this.C455466MT9;
				cmd.Parameters.Add("@C455466MT10", SqlDbType.Decimal).Value = this.C455466MT10;
				cmd.Parameters.Add("@C455466MT11", SqlDbType.Decimal).Value = this.C455466MT11;
				cmd.Parameters.Add("@C455466MT12", SqlDbType.Decimal).Value = this.C455466MT12;
				cmd.Parameters.Add("@C455466MT13", SqlDbType.Decimal).Value = this.C455466MT13;
				// This is numbered group k = 36, the first after the C455466MT group: C456 to
				// C468, since 13 × 35 + 1 = 456. It sits at positions 479 to 491, since 456 + 23 =
				// 479. Its tag XJM contains the next group's tag XM only with a letter in between,
				// so a search for "XM" does not match it.
				cmd.Parameters.Add("@C456XJM1", SqlDbType.Decimal).Value = this.C456XJM1;
				cmd.Parameters.Add("@C457XJM2", SqlDbType.Decimal).Value = this.C457XJM2;
				cmd.Parameters.Add("@C458XJM3", SqlDbType.Decimal).Value = this.C458XJM3;
				cmd.Parameters.Add("@C459XJM4", SqlDbType.Decimal).Value = this.C459XJM4;
				cmd.Parameters.Add("@C460XJM5", SqlDbType.Decimal).Value = this.C460XJM5;
				cmd.Parameters.Add("@C461XJM6", SqlDbType.Decimal).Value = this.C461XJM6;
				cmd.Parameters.Add("@C462XJM7", SqlDbType.Decimal).Value = this.C462XJM7;
				cmd.Parameters.Add("@C463XJM8", SqlDbType.Decimal).Value = this.C463XJM8;
				cmd.Parameters.Add("@C464XJM9", SqlDbType.Decimal).Value = this.C464XJM9;
				cmd.Parameters.Add("@C465XJM10", SqlDbType.Decimal).Value = this.C465XJM10;
				cmd.Parameters.Add("@C466XJM11", SqlDbType.Decimal).Value = this.C466XJM11;
				cmd.Parameters.Add("@C467XJM12", SqlDbType.Decimal).Value = this.C467XJM12;
				cmd.Parameters.Add("@C468XJM13", SqlDbType.Decimal).Value = this.C468XJM13;
				// This is group k = 37: C469 to C481 at positions 492 to 504. For example, C469XM1
				// is at 469 + 23 = 492.
				cmd.Parameters.Add("@C469XM1", SqlDbType.Decimal).Value = this.C469XM1;
				cmd.Parameters.Add("@C470XM2", SqlDbType.Decimal).Value = this.C470XM2;
				cmd.Parameters.Add("@C471XM3", SqlDbType.Decimal).Value = this.C471XM3;
				cmd.Parameters.Add("@C472XM4", SqlDbType.Decimal).Value = this.C472XM4;
				cmd.Parameters.Add("@C473XM5", SqlDbType.Decimal).Value = this.C473XM5;
				cmd.Parameters.Add("@C474XM6", SqlDbType.Decimal).Value = this.C474XM6;
				cmd.Parameters.Add("@C475XM7", SqlDbType.Decimal).Value = this.C475XM7;
				cmd.Parameters.Add("@C476XM8", SqlDbType.Decimal).Value = this.C476XM8;
				cmd.Parameters.Add("@C477XM9", SqlDbType.Decimal).Value = this.C477XM9;
				cmd.Parameters.Add("@C478XM10", SqlDbType.Decimal).Value = this.C478XM10;
				cmd.Parameters.Add("@C479XM11", SqlDbType.Decimal).Value = this.C479XM11;
				cmd.Parameters.Add("@C480XM12", SqlDbType.Decimal).Value = this.C480XM12;
				cmd.Parameters.Add("@C481XM13", SqlDbType.Decimal).Value = this.C481XM13;
				// This is group k = 38: C482 to C494 at positions 505 to 517, all Decimal.
				cmd.Parameters.Add("@C482JT1", SqlDbType.Decimal).Value = this.C482JT1;
				cmd.Parameters.Add("@C483JT2", SqlDbType.Decimal).Value = this.C483JT2;
				cmd.Parameters.Add("@C484JT3", SqlDbType.Decimal).Value = this.C484JT3;
				cmd.Parameters.Add("@C485JT4", SqlDbType.Decimal).Value = this.C485JT4;
				cmd.Parameters.Add("@C486JT5", SqlDbType.Decimal).Value = this.C486JT5;
				cmd.Parameters.Add("@C487JT6", SqlDbType.Decimal).Value = this.C487JT6;
				cmd.Parameters.Add("@C488JT7", SqlDbType.Decimal).Value = this.C488JT7;
				cmd.Parameters.Add("@C489JT8", SqlDbType.Decimal).Value = this.C489JT8;
				cmd.Parameters.Add("@C490JT9", SqlDbType.Decimal).Value = this.C490JT9;
				cmd.Parameters.Add("@C491JT10", SqlDbType.Decimal).Value = this.C491JT10;
				cmd.Parameters.Add("@C492JT11", SqlDbType.Decimal).Value = this.C492JT11;
				cmd.Parameters.Add("@C493JT12", SqlDbType.Decimal).Value = this.C493JT12;
				cmd.Parameters.Add("@C494JT13", SqlDbType.Decimal).Value = this.C494JT13;
				// This is group k = 39: C495 to C507 at positions 518 to 530. C495JLMQ1 = 13 × 38
				// + 1.
				cmd.Parameters.Add("@C495JLMQ1", SqlDbType.Decimal).Value = this.C495JLMQ1;
				cmd.Parameters.Add("@C496JLMQ2", SqlDbType.Decimal).Value = this.C496JLMQ2;
				cmd.Parameters.Add("@C497JLMQ3", SqlDbType.Decimal).Value = this.C497JLMQ3;
				cmd.Parameters.Add("@C498JLMQ4", SqlDbType.Decimal).Value = this.C498JLMQ4;
				cmd.Parameters.Add("@C499JLMQ5", SqlDbType.Decimal).Value = this.C499JLMQ5;
				cmd.Parameters.Add("@C500JLMQ6", SqlDbType.Decimal).Value = this.C500JLMQ6;
				cmd.Parameters.Add("@C501JLMQ7", SqlDbType.Decimal).Value = this.C501JLMQ7;
				cmd.Parameters.Add("@C502JLMQ8", SqlDbType.Decimal).Value = this.C502JLMQ8;
				cmd.Parameters.Add("@C503JLMQ9", SqlDbType.Decimal).Value = this.C503JLMQ9;
				cmd.Parameters.Add("@C504JLMQ10", SqlDbType.Decimal).Value = this.C504JLMQ10;
				cmd.Parameters.Add("@C505JLMQ11", SqlDbType.Decimal).Value = this.C505JLMQ11;
				cmd.Parameters.Add("@C506JLMQ12", SqlDbType.Decimal).Value = this.C506JLMQ12;
				cmd.Parameters.Add("@C507JLMQ13", SqlDbType.Decimal).Value = this.C507JLMQ13;
				// This is group k = 40: C508 to C520 at positions 531 to 543, all Decimal.
				cmd.Parameters.Add("@C508GLMQ1", SqlDbType.Decimal).Value = this.C508GLMQ1;
				cmd.Parameters.Add("@C509GLMQ2", SqlDbType.Decimal).Value = this.C509GLMQ2;
				cmd.Parameters.Add("@C510GLMQ3", SqlDbType.Decimal).Value = this.C510GLMQ3;
				cmd.Parameters.Add("@C511GLMQ4", SqlDbType.Decimal).Value = this.C511GLMQ4;
				cmd.Parameters.Add("@C512GLMQ5", SqlDbType.Decimal).Value = this.C512GLMQ5;
				cmd.Parameters.Add("@C513GLMQ6", SqlDbType.Decimal).Value = this.C513GLMQ6;
				cmd.Parameters.Add("@C514GLMQ7", SqlDbType.Decimal).Value = this.C514GLMQ7;
				cmd.Parameters.Add("@C515GLMQ8", SqlDbType.Decimal).Value = this.C515GLMQ8;
				cmd.Parameters.Add("@C516GLMQ9", SqlDbType.Decimal).Value = this.C516GLMQ9;
				cmd.Parameters.Add("@C517GLMQ10", SqlDbType.Decimal).Value = this.C517GLMQ10;
				cmd.Parameters.Add("@C518GLMQ11", SqlDbType.Decimal).Value = this.C518GLMQ11;
				cmd.Parameters.Add("@C519GLMQ12", SqlDbType.Decimal).Value = this.C519GLMQ12;
				cmd.Parameters.Add("@C520GLMQ13", SqlDbType.Decimal).Value = this.C520GLMQ13;
				// This is group k = 41: C521 to C533 at positions 544 to 556, all Decimal.
				cmd.Parameters.Add("@C521QTMQ1", SqlDbType.Decimal).Value = this.C521QTMQ1;
				cmd.Parameters.Add("@C522QTMQ2", SqlDbType.Decimal).Value = this.C522QTMQ2;
				cmd.Parameters.Add("@C523QTMQ3", SqlDbType.Decimal).Value = this.C523QTMQ3;
				cmd.Parameters.Add("@C524QTMQ4", SqlDbType.Decimal).Value = this.C524QTMQ4;
				cmd.Parameters.Add("@C525QTMQ5", SqlDbType.Decimal).Value = this.C525QTMQ5;
				cmd.Parameters.Add("@C526QTMQ6", SqlDbType.Decimal).Value = this.C526QTMQ6;
				cmd.Parameters.Add("@C527QTMQ7", SqlDbType.Decimal).Value = this.C527QTMQ7;
				cmd.Parameters.Add("@C528QTMQ8", SqlDbType.Decimal).Value = this.C528QTMQ8;
				cmd.Parameters.Add("@C529QTMQ9", SqlDbType.Decimal).Value = this.C529QTMQ9;
				cmd.Parameters.Add("@C530QTMQ10", SqlDbType.Decimal).Value = this.C530QTMQ10;
				cmd.Parameters.Add("@C531QTMQ11", SqlDbType.Decimal).Value = this.C531QTMQ11;
				cmd.Parameters.Add("@C532QTMQ12", SqlDbType.Decimal).Value = this.C532QTMQ12;
				cmd.Parameters.Add("@C533QTMQ13", SqlDbType.Decimal).Value = this.C533QTMQ13;
				// This is the last group, k = 42: C534 to C546 at positions 557 to 569. C534LCGQ1
				// = 13 × 41 + 1, and C546LCGQ13 is at 546 + 23 = 569.
				cmd.Parameters.Add("@C534LCGQ1", SqlDbType.Decimal).Value = this.C534LCGQ1;
				cmd.Parameters.Add("@C535LCGQ2", SqlDbType.Decimal).Value = this.C535LCGQ2;
				cmd.Parameters.Add("@C536LCGQ3", SqlDbType.Decimal).Value = this.C536LCGQ3;
				cmd.Parameters.Add("@C537LCGQ4", SqlDbType.Decimal).Value = this.C537LCGQ4;
				cmd.Parameters.Add("@C538LCGQ5", SqlDbType.Decimal).Value = this.C538LCGQ5;
				cmd.Parameters.Add("@C539LCGQ6", SqlDbType.Decimal).Value = this.C539LCGQ6;
				cmd.Parameters.Add("@C540LCGQ7", SqlDbType.Decimal).Value = this.C540LCGQ7;
				cmd.Parameters.Add("@C541LCGQ8", SqlDbType.Decimal).Value = this.C541LCGQ8;
				cmd.Parameters.Add("@C542LCGQ9", SqlDbType.Decimal).Value = this.C542LCGQ9;
				cmd.Parameters.Add("@C543LCGQ10", SqlDbType.Decimal).Value = this.C543LCGQ10;
				cmd.Parameters.Add("@C544LCGQ11", SqlDbType.Decimal).Value = this.C544LCGQ11;
				cmd.Parameters.Add("@C545LCGQ12", SqlDbType.Decimal).Value = this.C545LCGQ12;
				// C546LCGQ13 is the 569th and final parameter, matching the 569th column and the
				// 569th placeholder. A new column has to be added in all three places. SQL Server
				// accepts at most 2,100 parameters in one request, so this statement is well
				// within that limit.
				cmd.Parameters.Add("@C546LCGQ13", SqlDbType.Decimal).Value = this.C546LCGQ13;

				// Only the database creation and the execution are inside this try. Building the
				// text and the parameters happens before it, so an exception there, such as one
				// thrown by a property getter, leaves the method directly without passing through
				// the handler.
				try
				{
					// "Jalvovia" is the name of a connection entry in the application
					// configuration. If that entry is missing, CreateDatabase throws here, inside
					// the try, so the failure goes to the caller just like a database error.
					Database db = DatabaseFactory.CreateDatabase("Jalvovia");
					// ExecuteNonQuery supplies a connection for the command, runs the INSERT and
					// returns the number of affected rows, which is discarded here. A successful
					// call adds one row. Server-side problems, such as a constraint violation, a
					// column missing from the table or a value too wide for its column, arrive
					// from this call as a SqlException.
					db.ExecuteNonQuery(cmd);
				}
				catch (Exception exp)
				{
					// Every caught exception is thrown again, so nothing is suppressed, wrapped or
					// logged here. The caller receives the same exception object that the database
					// creation or the execution raised.
					throw exp;
				}
			}
		}
		#endregion
		#endregion
	}
}
