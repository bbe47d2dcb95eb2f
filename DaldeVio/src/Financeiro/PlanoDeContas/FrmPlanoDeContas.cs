/*
 * Edits a chart of accounts shown as a tree. The constructor loads the grouped items from the
 * database. If there are none and the user agrees, it builds a default tree with four roots and
 * marks every node as pending insertion. Each node's Tag holds either a single
 * ClsPlanoDeContasItem or, after the edit dialog, a two-element list with the old item at [0] and
 * the edited one at [1]. Context-menu, double-click and button handlers open dialogs whose
 * btnFinalPressed event hands back a TreeNode, which goes into one of three pending lists:
 * additions, edits or deletions. Saving replays those lists in one database unit of work, in the
 * order edits, deletions, insertions, and rolls back on the first error.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using FenvoVex;
using FenvoVex.Componentes;

namespace DaldeVio.Financeiro.PlanoDeContas
{
    /// <summary>
    /// The form's state lives in the three pending node lists plus _planoDeContas, and the tree
    /// view mirrors them. The save and exit button handlers of FrmModeloSimple are overridden below
    /// to act on that state.
    /// </summary>
    public class FrmPlanoDeContas : FrmModeloSimple
    {
        #region Atributos
        /// <summary>
        /// Holds nodes removed from the tree, whose items are deleted on save. A node here may
        /// carry either Tag shape, which is why the delete loop tries both casts.
        /// </summary>
        private List<TreeNode> _itensExcluidos = new List<TreeNode>();
        /// <summary>
        /// Holds nodes whose items are inserted on save, in list order. The default-plan path fills
        /// it parent before children, so parents are saved first.
        /// </summary>
        private List<TreeNode> _itensAdicionados = new List<TreeNode>();
        /// <summary>
        /// Holds nodes changed through the edit dialog. The save loop reads each Tag as the [old,
        /// edited] list, and the edit handler keeps at most one entry per code.
        /// </summary>
        private List<TreeNode> _itensAtualizados = new List<TreeNode>();
        /// <summary>
        /// Holds the root items of the plan, each owning its sub-items. AtualizaTreeView rebuilds
        /// the whole tree from this list, so after a reload it is the single source for the
        /// display.
        /// </summary>
        private List<ClsPlanoDeContasItem> _planoDeContas;
        #endregion

        private GroupBoxDefault groupBox1;
        /// <summary>
        /// Each node's key (Name) is its item code. The double-click handler compares that key with
        /// codes in the pending lists.
        /// </summary>
        private TreeViewDefault trvItens;
        private ButtonDefault btnIncluirClasse;
        private LabelDefault label1;
        private ButtonDefault btnExpandir;
        /// <summary>
        /// InitializeComponent never assigns this, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FrmPlanoDeContas() : base(Eoperacao.Salvar)
        {
            // Must run first so that trvItens exists before AtualizaTreeView fills it in either
            // branch below.
            InitializeComponent();

            // The wait cursor covers the database read and the tree build. Both branches of the if
            // below reset it to Default.
            Cursor = Cursors.WaitCursor;

            //inicializando a lista de planodecontas
            _planoDeContas = ClsPlanoDeContasItem.GetAllAgrupado();

            //se o plano estiver vazio, tratar e carregar estrutura default
            if (_planoDeContas.Count <= 0 && MessageBox.Show("Seu plano de contas ainda não foi configurado.\n" +
                    "Deseja que o sistema sugira uma estrutura padrão?",
                "Atenção",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                #region 1.1.1 - Grupo de contas (DISPONÍVEL)
                var c0111 = new ClsPlanoDeContasItem("1.1.1.01", "1.1.1", "Caixa", false, new List<ClsPlanoDeContasItem> { }, true);
                var c0112 = new ClsPlanoDeContasItem("1.1.1.02", "1.1.1", "Bancos conta movimento", false, new List<ClsPlanoDeContasItem> { }, true);
                var c0113 = new ClsPlanoDeContasItem("1.1.1.03", "1.1.1", "Aplicações de liquidez imediata", false, new List<ClsPlanoDeContasItem> { }, true);
                #endregion

                #region 1.1.2 - Grupo de contas (CLIENTES)
                // These leaves pass a seventh argument that the three 1.1.1 leaves above omit.
                // Those three therefore go through another overload or an optional parameter of
                // the constructor.
                var c0121 = new ClsPlanoDeContasItem("1.1.2.01", "1.1.2", "Cheques Pré-Datado a Receber", false, new List<ClsPlanoDeContasItem> { }, true, true);
                var c0122 = new ClsPlanoDeContasItem("1.1.2.02", "1.1.2", "Duplicatas a Receber", false, new List<ClsPlanoDeContasItem> { }, true, true);
                var c0123 = new ClsPlanoDeContasItem("1.1.2.03", "1.1.2", "Contas a Receber", false, new List<ClsPlanoDeContasItem> { }, true, true);
                #endregion

                #region 1.1.3 - Grupo de contas (OUTROS CRÉDITOS)
                var c0131 = new ClsPlanoDeContasItem("1.1.3.01", "1.1.3", "Empréstimos a receber de terceiros", false, new List<ClsPlanoDeContasItem> { }, true, true);
                var c0132 = new ClsPlanoDeContasItem("1.1.3.02", "1.1.3", "Cheques em cobrança", false, new List<ClsPlanoDeContasItem> { }, true, true);
                var c0133 = new ClsPlanoDeContasItem("1.1.3.03", "1.1.3", "Dividendos a receber", false, new List<ClsPlanoDeContasItem> { }, true, true);
                var c0134 = new ClsPlanoDeContasItem("1.1.3.04", "1.1.3", "Antecipação de salários", false, new List<ClsPlanoDeContasItem> { }, true, true);
                var c0135 = new ClsPlanoDeContasItem("1.1.3.05", "1.1.3", "Empréstimos a empresgados", false, new List<ClsPlanoDeContasItem> { }, true, true);
                #endregion


                // Group 1.1.1 receives the three leaves above. Its own code is the parent code
                // those leaves were given, and its parent code is 1.1.
                var c011 = new ClsPlanoDeContasItem("1.1.1", "1.1", "DISPONÍVEL", false,
                    new List<ClsPlanoDeContasItem> {	c0111, c0112, c0113}, true, true);
                var c012 = new ClsPlanoDeContasItem("1.1.2", "1.1", "CLIENTES", false,
                    new List<ClsPlanoDeContasItem> {       c0121, c0122, c0123}, true, true);
                var c013 = new ClsPlanoDeContasItem("1.1.3", "1.1", "OUTROS CRÉDITOS", false,
                    new List<ClsPlanoDeContasItem> {	   c0131, c0132, c0133, c0134, c0135}, true, true);

                // 1.1 collects the groups 1.1.1 to 1.1.3. Its parent code 1 is the ATIVO root
                // built further down.
                var c11 = new ClsPlanoDeContasItem("1.1", "1", "ATIVO CIRCULANTE", false,
                    new List<ClsPlanoDeContasItem>  {	c011,	c012,	c013 }, true, true);


                #region 1.2.1 - Grupo de contas (CLIENTES a receber)
                var c02111 = new ClsPlanoDeContasItem("1.2.1.01", "1.2.1", "Cheque Pré-Datado Devolvido", false, new List<ClsPlanoDeContasItem> { }, true, true);
                var c02112 = new ClsPlanoDeContasItem("1.2.1.02", "1.2.1", "Duplicatas Pendentes", false, new List<ClsPlanoDeContasItem> { }, true, true);
                #endregion

                var c121 = new ClsPlanoDeContasItem("1.2.1", "1.2", "CLIENTES", false,
                    new List<ClsPlanoDeContasItem> {	c02111, c02112 }, true, true);

                // 1.2 has a single child group, 1.2.1, which itself holds two leaves. A branch can
                // be as narrow as one item per level.
                var c12 = new ClsPlanoDeContasItem("1.2", "1", "CONTAS A RECEBER A LONGO PRAZO", false,
                    new List<ClsPlanoDeContasItem>  {	c121 }, true, true);


                #region 1.3.1 - Grupo de contas (INVESTIMENTOS)
                var c1311 = new ClsPlanoDeContasItem("1.3.1.01", "1.3.1", "Participações Societárias", false, new List<ClsPlanoDeContasItem> { }, true, true);
                #endregion

                #region 1.3.2 - Grupo de contas (IMOBILIZADO)
                var c1321 = new ClsPlanoDeContasItem("1.3.2.01", "1.3.2", "Veículos", false, new List<ClsPlanoDeContasItem> { }, true, true);
                var c1322 = new ClsPlanoDeContasItem("1.3.2.02", "1.3.2", "Móveis e Utensílios", false, new List<ClsPlanoDeContasItem> { }, true, true);
                var c1323 = new ClsPlanoDeContasItem("1.3.2.03", "1.3.2", "Terrenos", false, new List<ClsPlanoDeContasItem> { }, true, true);
                var c1324 = new ClsPlanoDeContasItem("1.3.2.04", "1.3.2", "Construções", false, new List<ClsPlanoDeContasItem> { }, true, true);
                var c1325 = new ClsPlanoDeContasItem("1.3.2.05", "1.3.2", "Máquinas e Equipamentos", false, new List<ClsPlanoDeContasItem> { }, true, true);
                #endregion

                var c131 = new ClsPlanoDeContasItem("1.3.1", "1.3", "INVESTIMENTOS", false,
                       new List<ClsPlanoDeContasItem> { c1311 }, true, true);
                var c132 = new ClsPlanoDeContasItem("1.3.2", "1.3", "IMOBILIZADO", false,
                       new List<ClsPlanoDeContasItem> { c1321, c1322, c1323, c1324, c1325 }, true, true);

                // 1.3 joins 1.3.1 with one leaf and 1.3.2 with five leaves. Child lists keep the
                // order given here, which is the display order.
                var c13 = new ClsPlanoDeContasItem("1.3", "1", "PERMANENTES", false,
                    new List<ClsPlanoDeContasItem>  {	c131,	c132 }, true, true);


                var c141 = new ClsPlanoDeContasItem("1.4.1", "1.4", "Duplicatas de Terceiros em Cobrança", false,
                       new List<ClsPlanoDeContasItem> { }, true, true);

                // 1.4 has one child, 1.4.1, which is itself a leaf with an empty list. A
                // three-part code can end a branch.
                var c14 = new ClsPlanoDeContasItem("1.4", "1", "CONTAS DE COMPENSAÇÃO DO ATIVO", false,
                    new List<ClsPlanoDeContasItem>  {	c141 }, true, true);

                // Roots pass null as the parent code. This ATIVO root holds the four children 1.1,
                // 1.2, 1.3 and 1.4.
                var grupo1 = new ClsPlanoDeContasItem("1", null, "ATIVO", false,
                    new List<ClsPlanoDeContasItem>  {	c11,	    c12,	       c13,	       c14 }, true, true);

                //-------------------------------------------------------------------------------------------------------------------------

                #region 2.1.2 - Grupo de contas (CONTAS A PAGAR)

                #region 2.1.2.02 - Sub-Grupo de contas (OBRIGAÇÕES COM PESSOAL)
                var c02211 = new ClsPlanoDeContasItem("2.1.2.02.01", "2.1.2.02", "Salários a Pagar", false, new List<ClsPlanoDeContasItem> { }, false, false);
                var c02212 = new ClsPlanoDeContasItem("2.1.2.02.02", "2.1.2.02", "INSS a Pagar", false, new List<ClsPlanoDeContasItem> { }, false, false);
                var c02213 = new ClsPlanoDeContasItem("2.1.2.02.03", "2.1.2.02", "FGTS a Pagar", false, new List<ClsPlanoDeContasItem> { }, false, false);
                var c02214 = new ClsPlanoDeContasItem("2.1.2.02.04", "2.1.2.02", "Provisão de Férias", false, new List<ClsPlanoDeContasItem> { }, false, false);
                var c02215 = new ClsPlanoDeContasItem("2.1.2.02.05", "2.1.2.02", "Provisão de 13º Salário", false, new List<ClsPlanoDeContasItem> { }, false, false);
                #endregion

                #region 2.1.2.04 - Sub-Grupo de contas (TRIBUTOS A PAGAR)
                // Within this sub-group the last argument is false for the first two leaves and
                // true for the other three. It is stored as given.
                var c02241 = new ClsPlanoDeContasItem("2.1.2.04.01", "2.1.2.04", "Confins a Pagar", false, new List<ClsPlanoDeContasItem> { }, false, false);
                var c02242 = new ClsPlanoDeContasItem("2.1.2.04.02", "2.1.2.04", "Pis a Pagar", false, new List<ClsPlanoDeContasItem> { }, false, false);
                var c02243 = new ClsPlanoDeContasItem("2.1.2.04.03", "2.1.2.04", "Impostos de Renda a Pagar", false, new List<ClsPlanoDeContasItem> { }, false, true);
                var c02244 = new ClsPlanoDeContasItem("2.1.2.04.04", "2.1.2.04", "Contribuição Social a Pagar", false, new List<ClsPlanoDeContasItem> { }, false, true);
                var c02245 = new ClsPlanoDeContasItem("2.1.2.04.05", "2.1.2.04", "IOF a Pagar", false, new List<ClsPlanoDeContasItem> { }, false, true);
                #endregion

                var c0221 = new ClsPlanoDeContasItem("2.1.2.01", "2.1.2", "Fornecedores", false,
                       new List<ClsPlanoDeContasItem> { }, false, true);
                var c0222 = new ClsPlanoDeContasItem("2.1.2.02", "2.1.2", "OBRIGAÇÕES COM PESSOAL", false,
                       new List<ClsPlanoDeContasItem> { c02211, c02212, c02213, c02214, c02215 }, false, false);
                var c0223 = new ClsPlanoDeContasItem("2.1.2.03", "2.1.2", "Adiantamento de Clientes", false,
                       new List<ClsPlanoDeContasItem> { }, false, true);
                var c0224 = new ClsPlanoDeContasItem("2.1.2.04", "2.1.2", "TRIBUTOS A PAGAR", false,
                       new List<ClsPlanoDeContasItem> { c02241, c02242, c02243, c02244, c02245 }, false, false);
                var c0225 = new ClsPlanoDeContasItem("2.1.2.05", "2.1.2", "BANCOS A PAGAR", false,
                       new List<ClsPlanoDeContasItem> { }, false, true);
                var c0226 = new ClsPlanoDeContasItem("2.1.2.06", "2.1.2", "Contas a Pagar", false,
                       new List<ClsPlanoDeContasItem> { }, false, true);
                var c0227 = new ClsPlanoDeContasItem("2.1.2.07", "2.1.2", "Duplicatas de Terceiros a Pagar", false,
                       new List<ClsPlanoDeContasItem> { }, false, true);
                #endregion

                // 2.1.1 is created with no children. It is still a node of the tree and is queued
                // and saved like any other.
                var c211 = new ClsPlanoDeContasItem("2.1.1", "2.1", "OBRIGAÇÕES FINANCEIRAS", false,
                    new List<ClsPlanoDeContasItem>  { }, false, true);
                var c212 = new ClsPlanoDeContasItem("2.1.2", "2.1", "CONTAS A PAGAR", false,
                    new List<ClsPlanoDeContasItem>  {	c0221, c0222, c0223, c0224, c0225, c0226, c0227 }, false, false);


                var c21 = new ClsPlanoDeContasItem("2.1", "2", "CIRCULANTE", false,
                    new List<ClsPlanoDeContasItem>  {	c211, c212 }, false, true);


                // Under 2.2 the children have three-part codes such as 2.2.1, one level shallower
                // than the leaves under 2.1.2.
                var c0231 = new ClsPlanoDeContasItem("2.2.1", "2.2", "Fornecedores a Pagar", false, new List<ClsPlanoDeContasItem> { }, false, true);
                var c0232 = new ClsPlanoDeContasItem("2.2.2", "2.2", "Empréstimos", false, new List<ClsPlanoDeContasItem> { }, false, true);

                var c22 = new ClsPlanoDeContasItem("2.2", "2", "EXIGÍVEL A LONGO PRAZO", false,
                    new List<ClsPlanoDeContasItem>  {	c0231, c0232 }, false, true);


                #region 2.3.1 - (RESULTADO DE EXERCÍCIOS)
                var c03311 = new ClsPlanoDeContasItem("2.3.1", "2.3", "Receitas Antecipadas", false, new List<ClsPlanoDeContasItem> { }, false, true);
                #endregion

                // The variable c33 holds code 2.3. Variable names in this block do not follow the
                // codes, so go by the first argument.
                var c33 = new ClsPlanoDeContasItem("2.3", "2", "RESULTADO DE EXERCÍCIOS", false,
                    new List<ClsPlanoDeContasItem>  { c03311 }, false, true);


                #region 2.4.1 - (PATRIMÔNIO LÍQUIDO)
                var c04411 = new ClsPlanoDeContasItem("2.4.1", "2.4", "Capital Social", false, new List<ClsPlanoDeContasItem> { }, false, true);
                var c04412 = new ClsPlanoDeContasItem("2.4.2", "2.4", "Resultados Acumulados", false, new List<ClsPlanoDeContasItem> { }, false, true);
                var c04413 = new ClsPlanoDeContasItem("2.4.3", "2.4", "Implantação do Saldo inicial", false, new List<ClsPlanoDeContasItem> { }, false, true);
                #endregion

                var c24 = new ClsPlanoDeContasItem("2.4", "2", "PATRIMÔNIO LÍQUIDO", false,
                    new List<ClsPlanoDeContasItem>  { c04411, c04412, c04413 }, false, true);


                #region 2.5.1 - (CONTAS DE COMPENSAÇÂO DO PASSIVO)
                var c05111 = new ClsPlanoDeContasItem("2.5.1", "2.5", "Cobrança de Duplicatas de Terceiros", false, new List<ClsPlanoDeContasItem> { }, false, true);
                #endregion

                var c25 = new ClsPlanoDeContasItem("2.5", "2", "CONTAS DE COMPENSAÇÂO DO PASSIVO", false,
                    new List<ClsPlanoDeContasItem>  { c05111 }, false, true);


                // The PASSIVO root lists its children in code order 2.1, 2.2, 2.3, 2.4, 2.5
                // (variables c21, c22, c33, c24, c25).
                var grupo2 = new ClsPlanoDeContasItem("2", null, "PASSIVO", false,
                    new List<ClsPlanoDeContasItem>  {	c21,	    c22,	       c33,	       c24, c25 }, false, true);


                //-------------------------------------------------------------------------------------------------------------------------

                #region 3.1.1 - ()
                var c03111 = new ClsPlanoDeContasItem("3.1.1.01", "3.1.1", "Salários", true, new List<ClsPlanoDeContasItem> { }, false, true);
                // From here on, every item of roots 3 and 4 passes true as the fourth argument.
                // Every item of roots 1 and 2 above passes false.
                var c03112 = new ClsPlanoDeContasItem("3.1.1.02", "3.1.1", "Rescisões", true, new List<ClsPlanoDeContasItem> { }, false, true);
                var c03113 = new ClsPlanoDeContasItem("3.1.1.03", "3.1.1", "Vales", true, new List<ClsPlanoDeContasItem> { }, false, true);
                var c03114 = new ClsPlanoDeContasItem("3.1.1.04", "3.1.1", "Comissões", true, new List<ClsPlanoDeContasItem> { }, false, true);
                var c03115 = new ClsPlanoDeContasItem("3.1.1.05", "3.1.1", "Outras Despesas com Funcionários", true, new List<ClsPlanoDeContasItem> { }, false, true);
                var c03116 = new ClsPlanoDeContasItem("3.1.1.06", "3.1.1", "Pagamento de 13º Salário", true, new List<ClsPlanoDeContasItem> { }, false, true);
                var c03117 = new ClsPlanoDeContasItem("3.1.1.07", "3.1.1", "Férias", true, new List<ClsPlanoDeContasItem> { }, false, true);
                var c03118 = new ClsPlanoDeContasItem("3.1.1.08", "3.1.1", "INSS", true, new List<ClsPlanoDeContasItem> { }, false, true);
                var c03119 = new ClsPlanoDeContasItem("3.1.1.09", "3.1.1", "FGTS", true, new List<ClsPlanoDeContasItem> { }, false, true);
                #endregion

                #region 3.1.2 - ()
                var c03121 = new ClsPlanoDeContasItem("3.1.2.01", "3.1.2", "Telefone", true, new List<ClsPlanoDeContasItem> { }, false, true);
                var c03122 = new ClsPlanoDeContasItem("3.1.2.02", "3.1.2", "Água e Luz", true, new List<ClsPlanoDeContasItem> { }, false, true);
                var c03123 = new ClsPlanoDeContasItem("3.1.2.03", "3.1.2", "Limpeza e Conservação", true, new List<ClsPlanoDeContasItem> { }, false, true);
                var c03124 = new ClsPlanoDeContasItem("3.1.2.04", "3.1.2", "Despesas com Veículos", true, new List<ClsPlanoDeContasItem> { }, false, true);
                var c03125 = new ClsPlanoDeContasItem("3.1.2.05", "3.1.2", "Descontos de Contas a Receber", true, new List<ClsPlanoDeContasItem> { }, false, true);
                var c03126 = new ClsPlanoDeContasItem("3.1.2.06", "3.1.2", "Juros de Contas a Pagar", true, new List<ClsPlanoDeContasItem> { }, false, true);
                #endregion

                #region 3.1.3 - ()
                var c03131 = new ClsPlanoDeContasItem("3.1.3.01", "3.1.3", "Material de Expediente", true, new List<ClsPlanoDeContasItem> { }, false, true);
                var c03132 = new ClsPlanoDeContasItem("3.1.3.02", "3.1.3", "Honorários", true, new List<ClsPlanoDeContasItem> { }, false, true);
                var c03133 = new ClsPlanoDeContasItem("3.1.3.03", "3.1.3", "Pró-Labore", true, new List<ClsPlanoDeContasItem> { }, false, true);
                var c03134 = new ClsPlanoDeContasItem("3.1.3.04", "3.1.3", "Cartório", true, new List<ClsPlanoDeContasItem> { }, false, true);
                #endregion

                #region 3.1.4 - ()
                var c03141 = new ClsPlanoDeContasItem("3.1.4.01", "3.1.4", "Juros Pagos", true, new List<ClsPlanoDeContasItem> { }, false, true);
                var c03142 = new ClsPlanoDeContasItem("3.1.4.02", "3.1.4", "Taxas Bancárias", true, new List<ClsPlanoDeContasItem> { }, false, true);
                var c03143 = new ClsPlanoDeContasItem("3.1.4.03", "3.1.4", "Despesas Bancárias", true, new List<ClsPlanoDeContasItem> { }, false, true);
                var c03144 = new ClsPlanoDeContasItem("3.1.4.04", "3.1.4", "Juros Pagos a Fornecedores", true, new List<ClsPlanoDeContasItem> { }, false, true);
                var c03145 = new ClsPlanoDeContasItem("3.1.4.05", "3.1.4", "Multas Bancárias", true, new List<ClsPlanoDeContasItem> { }, false, true);
                var c03146 = new ClsPlanoDeContasItem("3.1.4.06", "3.1.4", "Juros Empréstimos Externos", true, new List<ClsPlanoDeContasItem> { }, false, true);
                #endregion

                #region 3.1.5 - ()
                var c03151 = new ClsPlanoDeContasItem("3.1.5.01", "3.1.5", "IPTU", true, new List<ClsPlanoDeContasItem> { }, false, true);
                var c03152 = new ClsPlanoDeContasItem("3.1.5.02", "3.1.5", "CPMF", true, new List<ClsPlanoDeContasItem> { }, false, true);
                var c03153 = new ClsPlanoDeContasItem("3.1.5.03", "3.1.5", "IPVA", true, new List<ClsPlanoDeContasItem> { }, false, true);
                var c03154 = new ClsPlanoDeContasItem("3.1.5.04", "3.1.5", "Contribuição Sindical", true, new List<ClsPlanoDeContasItem> { }, false, true);
                #endregion


                // c031 to c036 hold codes 3.1.1 to 3.1.6. 3.1.6 gets an empty list and is
                // displayed as a leaf.
                var c031 = new ClsPlanoDeContasItem("3.1.1", "3.1", "DESPESAS COM FUNCIONÁRIOS", true,
                    new List<ClsPlanoDeContasItem>  {	c03111,	c03112,	c03113,	c03114,	c03115,	c03116,	c03117,	c03118,	c03119 }, false, true);
                var c032 = new ClsPlanoDeContasItem("3.1.2", "3.1", "DESPESAS COMERCIAIS", true,
                    new List<ClsPlanoDeContasItem>  {	c03121,	c03122,	c03123,	c03124,	c03125,	c03126 }, false, true);
                var c033 = new ClsPlanoDeContasItem("3.1.3", "3.1", "DESPESAS ADMINISTRATIVAS", true,
                    new List<ClsPlanoDeContasItem>  {	c03131,	c03132,	c03133,	c03134 }, false, true);
                var c034 = new ClsPlanoDeContasItem("3.1.4", "3.1", "DESPESAS FINANCEIRAS", true,
                    new List<ClsPlanoDeContasItem>  {	c03141,	c03142,	c03143,	c03144,	c03145,	c03146 }, false, true);
                var c035 = new ClsPlanoDeContasItem("3.1.5", "3.1", "DESPESAS TRIBUTÁRIAS", true,
                    new List<ClsPlanoDeContasItem>  {	c03151,	c03152,	c03153, c03154 }, false, true);
                var c036 = new ClsPlanoDeContasItem("3.1.6", "3.1", "Outras Despesas", true,
                    new List<ClsPlanoDeContasItem>  {}, false, true);

                var c31 = new ClsPlanoDeContasItem("3.1", "3", "DESPESAS OPERACIONAIS", true,
                    new List<ClsPlanoDeContasItem>  {	c031,	c032,	c033,	c034,	c035,	c036 }, false, true);

                // The variable c4 holds root 3, not root 4. The root with code 4 is grupo4 below.
                var c4 = new ClsPlanoDeContasItem("3", null, "CUSTOS E DESPESAS", true,
                    new List<ClsPlanoDeContasItem>  {	c31 }, false, true);


                //-------------------------------------------------------------------------------------------------------------------------

                #region 4.1.1 - ()
                var c04111 = new ClsPlanoDeContasItem("4.1.1.01", "4.1.1", "Vendas", true, new List<ClsPlanoDeContasItem> { }, true, true);
                // The 4.1.1 leaves pass true for both trailing booleans, like their parents 4.1.1,
                // 4.1 and the root 4.
                var c04112 = new ClsPlanoDeContasItem("4.1.1.02", "4.1.1", "Outras Vendas", true, new List<ClsPlanoDeContasItem> { }, true, true);
                var c04113 = new ClsPlanoDeContasItem("4.1.1.03", "4.1.1", "Serviços", true, new List<ClsPlanoDeContasItem> { }, true, true);
                var c04114 = new ClsPlanoDeContasItem("4.1.1.04", "4.1.1", "Outros Serviços", true, new List<ClsPlanoDeContasItem> { }, true, true);
                #endregion

                #region 4.1.2 - ()
                var c04121 = new ClsPlanoDeContasItem("4.1.2.01", "4.1.2", "Descontos de Contas a Pagar", true, new List<ClsPlanoDeContasItem> { }, true, true);
                var c04122 = new ClsPlanoDeContasItem("4.1.2.02", "4.1.2", "Venda de Imobilizados", true, new List<ClsPlanoDeContasItem> { }, true, true);
                var c04123 = new ClsPlanoDeContasItem("4.1.2.03", "4.1.2", "Recuperação de Despesas", true, new List<ClsPlanoDeContasItem> { }, true, true);
                var c04124 = new ClsPlanoDeContasItem("4.1.2.04", "4.1.2", "Juros de Contas a Receber", true, new List<ClsPlanoDeContasItem> { }, true, true);
                #endregion

                var c041 = new ClsPlanoDeContasItem("4.1.1", "4.1", "VENDAS E PRESTAÇÃO DE SERVIÇOS", true,
                    new List<ClsPlanoDeContasItem>  {	c04111,	c04112,	c04113,	c04114 }, true, true);
                var c042 = new ClsPlanoDeContasItem("4.1.2", "4.1", "OUTRAS RECEITAS", true,
                    new List<ClsPlanoDeContasItem>  {	c04121,	c04122,	c04123,	c04124 }, true, true);

                var c41 = new ClsPlanoDeContasItem("4.1", "4", "RECEITAS OPERACIONAIS", true,
                    new List<ClsPlanoDeContasItem>  {	c041,	c042 }, true, true);


                #region 4.2.1 - ()
                // Under 4.2 the sixth argument becomes false, while the 4.1 items and grupo4 pass
                // true.
                var c04211 = new ClsPlanoDeContasItem("4.2.1.01", "4.2.1", "Devoluções de Mercadorias", true, new List<ClsPlanoDeContasItem> { }, false, true);
                var c04212 = new ClsPlanoDeContasItem("4.2.1.02", "4.2.1", "Devoluções de Produtos", true, new List<ClsPlanoDeContasItem> { }, false, true);
                var c04213 = new ClsPlanoDeContasItem("4.2.1.03", "4.2.1", "Descontos Concedidos", true, new List<ClsPlanoDeContasItem> { }, false, true);
                #endregion

                #region 4.2.2 - ()
                var c04221 = new ClsPlanoDeContasItem("4.2.2.01", "4.2.2", "PIS", true, new List<ClsPlanoDeContasItem> { }, false, true);
                var c04222 = new ClsPlanoDeContasItem("4.2.2.02", "4.2.2", "Cofins", true, new List<ClsPlanoDeContasItem> { }, false, true);
                var c04223 = new ClsPlanoDeContasItem("4.2.2.03", "4.2.2", "Simples Federal", true, new List<ClsPlanoDeContasItem> { }, false, true);
                var c04224 = new ClsPlanoDeContasItem("4.2.2.04", "4.2.2", "Simples Estadual", true, new List<ClsPlanoDeContasItem> { }, false, true);
                var c04225 = new ClsPlanoDeContasItem("4.2.2.05", "4.2.2", "Imposto de Renda", true, new List<ClsPlanoDeContasItem> { }, false, true);
                var c04226 = new ClsPlanoDeContasItem("4.2.2.06", "4.2.2", "Contribuição Social", true, new List<ClsPlanoDeContasItem> { }, false, true);
                var c04227 = new ClsPlanoDeContasItem("4.2.2.07", "4.2.2", "IPI", true, new List<ClsPlanoDeContasItem> { }, false, true);
                var c04228 = new ClsPlanoDeContasItem("4.2.2.08", "4.2.2", "ISS", true, new List<ClsPlanoDeContasItem> { }, false, true);
                #endregion

                // c051, c052 and c51 hold codes 4.2.1, 4.2.2 and 4.2.
                var c051 = new ClsPlanoDeContasItem("4.2.1", "4.2", "DEVOLUÇÕES E DESCONTOS", true,
                    new List<ClsPlanoDeContasItem>  {	c04211,	c04212,	c04213 }, false, true);
                var c052 = new ClsPlanoDeContasItem("4.2.2", "4.2", "TRIBUTOS SOBRE VENDAS", true,
                    new List<ClsPlanoDeContasItem>  {	c04221,	c04222,	c04223, c04224,	c04225,	c04226, c04227,	c04228 }, false, true);

                var c51 = new ClsPlanoDeContasItem("4.2", "4", "DEDUÇÕES DA RECEITA", true,
                    new List<ClsPlanoDeContasItem>  {	c051,   c052 }, false, true);





                // The RECEITAS root with code 4 takes 4.1 and 4.2 as children.
                var grupo4 = new ClsPlanoDeContasItem("4", null, "RECEITAS", true,
                    new List<ClsPlanoDeContasItem>  {	c41,	c51 }, true, true);

                // The Count test above proved that GetAllAgrupado returned an empty, non-null
                // list, so appending here fills it. The roots go in code order 1, 2, 3, 4, which
                // is the order the tree shows them.
                _planoDeContas.Add(grupo1);
                _planoDeContas.Add(grupo2);
                _planoDeContas.Add(c4);
                _planoDeContas.Add(grupo4);

                // The nodes must exist before the next loop, because that loop walks the tree
                // nodes rather than _planoDeContas.
                AtualizaTreeView();

                foreach (TreeNode no in trvItens.Nodes)
                    AddNosInListAdicionados(no);

                Cursor = Cursors.Default;
            }
            else
            {
                // Reached when items already exist or the user declined. With an empty plan and a
                // No answer the tree stays empty and nothing is queued.
                AtualizaTreeView();
                Cursor = Cursors.Default;
            }
        }

        #region Métodos
        /// <summary>
        /// Pre-order walk that appends the node before recursing into its children. For 1 → 1.1 →
        /// 1.1.1 the list receives 1, 1.1, 1.1.1 in that order. Duplicates are not checked.
        /// </summary>
        private void AddNosInListAdicionados(TreeNode pNo)
        {
            _itensAdicionados.Add(pNo);
            foreach (TreeNode subNo in pNo.Nodes)
                AddNosInListAdicionados(subNo);
        }

        /// <summary>
        /// Removes a node and all its descendants from _itensAdicionados.
        /// </summary>
        private void RemoveNosInListAdicionados(TreeNode pNo)
        {
            // List.Remove drops only the first matching reference and returns false when it finds
            // none, so nodes that were never queued are passed over without error.
            _itensAdicionados.Remove(pNo);
            foreach (TreeNode subNo in pNo.Nodes)
                RemoveNosInListAdicionados(subNo);
        }

        /// <summary>
        /// Rebuilds from scratch, so any node not backed by an item in _planoDeContas disappears.
        /// Every node tag produced here is a plain ClsPlanoDeContasItem.
        /// </summary>
        private void AtualizaTreeView()
        {
            trvItens.Nodes.Clear();
            foreach (var item in _planoDeContas)
            {
                // The key is the code and the text reads, for code 1.1, "1.1 - ATIVO CIRCULANTE".
                // The save loop later recovers the code by splitting this text at its first
                // hyphen.
                var no = trvItens.Nodes.Add(item.Codigo, item.Codigo + " - " + item.Descricao);
                // The Tag must be set before AddNoTreeView runs, because that method reads the
                // parent's item from it.
                no.Tag = item;
                AddNoTreeView(item, no);
            }
        }
        /// <summary>
        /// Recursively adds the sub-items under pNoh. Each child's label depends on how its
        /// CreditoOuDebito flag compares with the parent's. A parent with true over a child with
        /// false gives "X - (-) desc". A parent with false over a child with true gives "X - (+)
        /// desc". Equal flags give "X - desc". Only the direct parent is compared, never the root.
        /// </summary>
        private void AddNoTreeView(ClsPlanoDeContasItem pItem, TreeNode pNoh)
        {
            foreach (var subItem in pItem.GetSubItens())
            {
                // Reads the parent's flag through a cast of pNoh.Tag. The cast succeeds because
                // AtualizaTreeView and the recursive calls always place a plain item there before
                // descending.
                if (((ClsPlanoDeContasItem)(pNoh.Tag)).CreditoOuDebito && !subItem.CreditoOuDebito)
                {
                    // Apart from the label text, all three branches do the same add, tag and
                    // recurse steps.
                    var no = pNoh.Nodes.Add(subItem.Codigo, subItem.Codigo + " - (-) " + subItem.Descricao);
                    no.Tag = subItem;
                    AddNoTreeView(subItem, no);
                }
                else if (!((ClsPlanoDeContasItem)(pNoh.Tag)).CreditoOuDebito && subItem.CreditoOuDebito)
                {
                    var no = pNoh.Nodes.Add(subItem.Codigo, subItem.Codigo + " - (+) " + subItem.Descricao);
                    no.Tag = subItem;
                    AddNoTreeView(subItem, no);
                }
                else
                {
                    var no = pNoh.Nodes.Add(subItem.Codigo, subItem.Codigo + " - " + subItem.Descricao);
                    no.Tag = subItem;
                    AddNoTreeView(subItem, no);
                }
            }
        }
        #endregion

        /// <summary>
        /// Writes all pending changes in one unit of work: edits first, then deletions, then
        /// insertions. The first failure shows its message, rolls back and returns with the pending
        /// lists untouched, so the user can try again.
        /// </summary>
        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            #region Salvar
            // Every Update, Delete and Save below runs between BeginWork and either CommitWork or
            // RollBack on this one object.
            var bd = ClsDaldeVio.Banco;
            bd.BeginWork();

            #region Atualizar Itens
            foreach (var item in _itensAtualizados)
            {
                var no = item;
                // Split with a limit of two at the first '-'. For "1.1.1 - DISPONÍVEL" this gives
                // "1.1.1 " and " DISPONÍVEL", and TrimEnd then leaves the code "1.1.1".
                var tmp = no.Text.Split("-".ToCharArray(), 2);
                // The edited item [1] takes its code from the node's current text, and then the
                // old item [0] is updated with it. A plain-item Tag fails the list cast here and
                // is handled by the catch below.
                try
                {
                    ((List<ClsPlanoDeContasItem>)(no.Tag))[1].SetCodigo(tmp[0].TrimEnd());
                    ((List<ClsPlanoDeContasItem>)(no.Tag))[0].Update((((List<ClsPlanoDeContasItem>)(no.Tag))[1]));
                    // After a successful update the Tag becomes the single edited item, so later
                    // code sees the plain-item shape.
                    no.Tag = ((List<ClsPlanoDeContasItem>)(no.Tag))[1];
                }
                catch (Exception ex)
                {
                    // Any error aborts the whole save, and the rollback also undoes the earlier
                    // steps of this pass.
                    MessageBox.Show(ex.Message);
                    bd.RollBack();
                    Cursor = Cursors.Default;
                    return;
                }
            }
            #endregion
            #region Excluir Itens
            // A plain-item Tag is deleted directly. When the Tag is the [old, edited] pair, the
            // InvalidCastException leads to deleting its [1] item instead.
            foreach (var item in _itensExcluidos)
            {
                var no = item;
                try
                {
                    ((ClsPlanoDeContasItem)(no.Tag)).Delete();
                }
                catch (InvalidCastException)
                {
                    ((List<ClsPlanoDeContasItem>)(no.Tag))[1].Delete();
                }
                catch (Exception ex)
                {
                    // Errors other than the cast follow the same abort path as the edit loop.
                    MessageBox.Show(ex.Message);
                    bd.RollBack();
                    Cursor = Cursors.Default;
                    return;
                }
            }
            #endregion
            #region Inserir/Gravar Itens
            // Insertions run last and in list order, which puts parents first for the default
            // plan. The same two Tag shapes are handled as in the delete loop.
            foreach (var item in _itensAdicionados)
            {
                var no = item;
                try
                {
                    ((ClsPlanoDeContasItem)(no.Tag)).Save();
                }
                catch (InvalidCastException)
                {
                    ((List<ClsPlanoDeContasItem>)(no.Tag))[1].Save();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    bd.RollBack();
                    Cursor = Cursors.Default;
                    return;
                }
            }
            #endregion

            // Committed only after all three loops finish without returning.
            bd.CommitWork();
            #endregion

            #region Atualizar Tela
            // Button2 is No, so pressing Enter keeps the form open and reloads the plan.
            if (MessageBox.Show("Dados salvos.\nDeseja sair?",
            "Atenção",
            MessageBoxButtons.YesNo,
            MessageBoxIcon.Question,
            MessageBoxDefaultButton.Button2) == DialogResult.No)
            {
                // The lists are emptied only after a committed save. The tree is then rebuilt from
                // a fresh read, so every tag becomes a plain item again.
                _itensAtualizados.Clear();
                _itensExcluidos.Clear();
                _itensAdicionados.Clear();
                _planoDeContas.Clear();
                this._planoDeContas = ClsPlanoDeContasItem.GetAllAgrupado();
                trvItens.Nodes.Clear();
                AtualizaTreeView();
            }
            else
            {
                Cursor = Cursors.Default;
                // After Close the method still runs the cursor reset and the base call below.
                this.Close();
            }
            #endregion

            Cursor = Cursors.Default;

            // Runs only after a committed save, whichever answer the user gave.
            base.btnInAlt_Click(sender, e);
        }

        /// <summary>
        /// Asks only while a pending list is non-empty. OK goes on to the base exit. Cancel, the
        /// default button, returns and keeps the form open.
        /// </summary>
        public override void btnSair_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            // Checks all three lists, so a single queued edit, insertion or deletion is enough to
            // trigger the warning.
            if (_itensAdicionados.Count > 0 || _itensAtualizados.Count > 0 || _itensExcluidos.Count > 0)
                if (MessageBox.Show("Dados ainda não foram salvos,\ndeseja sair e perder as alterações?",
                "Confirmação",
                MessageBoxButtons.OKCancel,
                MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button2) != DialogResult.OK)
                {
                    Cursor = Cursors.Default;
                    return;
                }
            base.btnSair_Click(sender, e);
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Acts on right-clicks only. It selects the node, then builds a fresh context menu whose
        /// items carry the clicked node in their Tag. The handlers read the node back through the
        /// sender's Tag.
        /// </summary>
        private void trvItens_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            if (e.Button == MouseButtons.Right)
            {
                this.trvItens.SelectedNode = e.Node;
                // Assigned to the form's ContextMenuStrip, so each right-click replaces the
                // previous menu.
                this.ContextMenuStrip = new ContextMenuStrip();
                ToolStripSeparator umSeparador = new ToolStripSeparator();

                this.ContextMenuStrip.Items.Add("Inserir Subitem", null, this.FrmPlanoDeContas_Click).Tag = e.Node;
                this.ContextMenuStrip.Items.Add("Excluir Item", null, this.FrmPlanoDeContas_Excluir_Click).Tag = e.Node;
                // The label reflects the node's current state. Both entries share one handler,
                // which decides by IsExpanded when clicked.
                if (e.Node.IsExpanded)
                    this.ContextMenuStrip.Items.Add("Recolher Item", null, this.FrmPlanoDeContas_Expandir_Recolher_Click).Tag = e.Node;
                else
                    this.ContextMenuStrip.Items.Add("Expandir Item", null, this.FrmPlanoDeContas_Expandir_Recolher_Click).Tag = e.Node;
                this.ContextMenuStrip.Items.Add(umSeparador);
                // Added without a handler, so choosing it only closes the menu.
                this.ContextMenuStrip.Items.Add("Cancelar");

                this.ContextMenuStrip.ShowImageMargin = false;
                this.ContextMenuStrip.Show();
            }


            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Opens the sub-item dialog on the menu's node. The dialog must raise btnFinalPressed with
        /// the new TreeNode as sender, because the handler casts it that way.
        /// </summary>
        private void FrmPlanoDeContas_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            FrmPlanoDeContasInsertSubItem frm = new FrmPlanoDeContasInsertSubItem((TreeNode)((ToolStripMenuItem)sender).Tag);
            frm.btnFinalPressed += new EventHandler(FrmPlanoDeContas_btnFinalPressed);
            // The dialog is modal, so the call returns only after the dialog closes.
            frm.ShowDialog(this);

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// After confirmation (Cancel is the default), removes the node and its descendants from
        /// the insertion queue, queues the node for deletion and takes it out of the tree.
        /// </summary>
        private void FrmPlanoDeContas_Excluir_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            if (MessageBox.Show("Excluir o item " + ((TreeNode)((ToolStripMenuItem)sender).Tag).Text + " ?",
            "Atenção",
            MessageBoxButtons.YesNoCancel,
            MessageBoxIcon.Warning,
            MessageBoxDefaultButton.Button3) == DialogResult.Yes)
            {
                TreeNode temp = null;
                try
                {
                    // Matches queued nodes by code. If a queued node or the target carries a list
                    // Tag, a cast throws and the list-aware search below runs, which compares the
                    // [1] items' codes.
                    temp = _itensAdicionados.Find(p => (((ClsPlanoDeContasItem)p.Tag).Codigo == ((ClsPlanoDeContasItem)((TreeNode)((ToolStripMenuItem)sender).Tag).Tag).Codigo));
                }
                catch (InvalidCastException)
                {
                    temp = _itensAdicionados.Find(p => p.Tag is List<ClsPlanoDeContasItem> && (((List<ClsPlanoDeContasItem>)(p.Tag))[1].Codigo == ((List<ClsPlanoDeContasItem>)((TreeNode)((ToolStripMenuItem)sender).Tag).Tag)[1].Codigo));
                }

                if (temp != null)
                    _itensAdicionados.Remove(temp);
                // The descendants are removed from the queue by reference, while the node itself
                // was matched by code above.
                foreach (TreeNode subNo in ((TreeNode)((ToolStripMenuItem)sender).Tag).Nodes)
                    RemoveNosInListAdicionados(subNo);

                // Only this node is queued for deletion. Its descendant nodes leave the tree with
                // it but are not queued separately.
                _itensExcluidos.Add((TreeNode)((ToolStripMenuItem)sender).Tag);
                trvItens.Nodes.Remove(((TreeNode)((ToolStripMenuItem)sender).Tag));
            }

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// The sender is the node created by the sub-item dialog. Only that node is queued, none of
        /// its children.
        /// </summary>
        private void FrmPlanoDeContas_btnFinalPressed(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            _itensAdicionados.Add((TreeNode)sender);
            trvItens.SelectedNode = (TreeNode)sender;

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Toggles the node, then opens the edit dialog unless the node is still pending insertion.
        /// Collapse(true) leaves the descendants' expansion state as it was.
        /// </summary>
        private void trvItens_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            if (trvItens.SelectedNode != null)
            {
                if (!e.Node.IsExpanded)
                    e.Node.Expand();
                else e.Node.Collapse(true);

                // The node Name equals the item code, so items waiting for insertion cannot be
                // edited before a save. The lambda reads every queued Tag as a plain item.
                if (_itensAdicionados.Exists(n => ((ClsPlanoDeContasItem)(n.Tag)).Codigo == trvItens.SelectedNode.Name)) {
						MessageBox.Show("Impossível atualizar um item novo.\nSalve primeiro",
                        "Atenção",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);

                    Cursor = Cursors.Default;
                    return;
                }

                // The second argument true opens the dialog in edit mode on the selected node.
                FrmPlanoDeContasInsertSubItem frm = new FrmPlanoDeContasInsertSubItem(trvItens.SelectedNode, true);
                frm.btnFinalPressed += new EventHandler(FrmPlanoDeContas_Alterado_btnFinalPressed);
                frm.ShowDialog(this);
            }

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// The sender is the edited node, whose Tag is either the [old, edited] list or a plain
        /// item.
        /// </summary>
        private void FrmPlanoDeContas_Alterado_btnFinalPressed(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            TreeNode temp = null;
            try
            {
                // Finds an earlier entry for the same node so that repeated edits leave one queue
                // entry. It matches on the old code [0], since the edited code may differ. A
                // plain-item Tag throws here and is matched by its own code instead.
                temp = _itensAtualizados.Find(n => n.Name == ((List<ClsPlanoDeContasItem>)(((TreeNode)sender).Tag))[0].Codigo);
            }
            catch (InvalidCastException)
            {
                temp = _itensAtualizados.Find(n => n.Name == ((ClsPlanoDeContasItem)(((TreeNode)sender).Tag)).Codigo);
            }
            if (temp != null) _itensAtualizados.Remove(temp);

            // Copies the dialog's Tag onto the currently selected node before the selection moves
            // to the sender.
            trvItens.SelectedNode.Tag = ((TreeNode)sender).Tag;
            trvItens.SelectedNode = (TreeNode)sender;
            // The node joins the edit queue, which the save loop processes first.
            _itensAtualizados.Add((TreeNode)sender);

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Opens the class dialog with the whole tree. Its btnFinalPressed event hands back the new
        /// node as sender.
        /// </summary>
        private void btnIncluirClasse_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            FrmPlanoDeContasInsertClasse frm = new FrmPlanoDeContasInsertClasse(this.trvItens);
            frm.btnFinalPressed += new EventHandler(FrmPlanoDeContas_insertClasse_btnFinalPressed);
            frm.ShowDialog(this);

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Queues the node from the class dialog for insertion and selects it. Any children it has
        /// are not queued.
        /// </summary>
        private void FrmPlanoDeContas_insertClasse_btnFinalPressed(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            _itensAdicionados.Add((TreeNode)sender);
            trvItens.SelectedNode = (TreeNode)sender;

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// The button's own text holds the state. "Expandir" expands every node and switches the
        /// text to "Recolher", and the other branch does the reverse.
        /// </summary>
        private void btnExpandir_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            if (btnExpandir.Text == "Expandir")
            {
                var no = trvItens.SelectedNode;
                trvItens.ExpandAll();
                btnExpandir.Text = "Recolher";
                // Clearing and then reassigning selects the stored node again after the whole tree
                // changed. If no node was selected, nothing stays selected.
                trvItens.SelectedNode = null;
                trvItens.SelectedNode = no;
                // Focus goes back to the tree so keyboard navigation continues from the restored
                // selection.
                trvItens.Focus();
            }
            else
            {
                var no = trvItens.SelectedNode;
                trvItens.CollapseAll();
                btnExpandir.Text = "Expandir";
                trvItens.SelectedNode = null;
                trvItens.SelectedNode = no;
                // Mirrors the expand branch: the node stored before CollapseAll is reselected and
                // the tree takes the focus.
                trvItens.Focus();
            }

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Handles the context-menu entry. An expanded node is collapsed. A collapsed node is
        /// expanded together with all its descendants through ExpandAll.
        /// </summary>
        private void FrmPlanoDeContas_Expandir_Recolher_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            if (((TreeNode)((ToolStripMenuItem)sender).Tag).IsExpanded)
            {
                ((TreeNode)((ToolStripMenuItem)sender).Tag).Collapse();
                // Reselects the node through null, as in btnExpandir_Click, so the selection is
                // applied again after the change.
                trvItens.SelectedNode = null;
                trvItens.SelectedNode = (TreeNode)((ToolStripMenuItem)sender).Tag;
            }
            else
            {
                ((TreeNode)((ToolStripMenuItem)sender).Tag).ExpandAll();
                trvItens.SelectedNode = null;
                trvItens.SelectedNode = (TreeNode)((ToolStripMenuItem)sender).Tag;
            }

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Only the base dispose does work here, because components is never assigned.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The bottom panel at y 403 with height 30 ends at the client height of
        /// 433. The group box starts at y 3 with height 396 and ends at y 399, leaving a 4-pixel
        /// gap. The tree starts at x 64, clear of the two 53-wide buttons at x 6.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new GroupBoxDefault();
            this.label1 = new LabelDefault();
            this.btnExpandir = new ButtonDefault();
            this.btnIncluirClasse = new ButtonDefault();
            this.trvItens = new TreeViewDefault();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new Point(0, 403);
            this.pnlDefault.Size = new Size(632, 30);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox1.AutoState_User = true;
            this.groupBox1.BackColor = Color.Transparent;
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.btnExpandir);
            this.groupBox1.Controls.Add(this.btnIncluirClasse);
            this.groupBox1.Controls.Add(this.trvItens);
            this.groupBox1.Location = new Point(5, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(624, 396);
            this.groupBox1.TabIndex = 18;
            this.groupBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.AutoState_User = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Location = new Point(294, 13);
            this.label1.Name = "label1";
            this.label1.Size = new Size(321, 13);
            this.label1.TabIndex = 14;
            this.label1.Text = "Use o botão direito para Inserir/Excluir, Expandir/Recolher os itens";
            // 
            // btnExpandir
            // 
            this.btnExpandir.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnExpandir.AutoState_User = true;
            this.btnExpandir.BackColor = Color.Transparent;
            this.btnExpandir.Font = new Font("Microsoft Sans Serif", 6.75F);
            this.btnExpandir.Location = new Point(6, 366);
            this.btnExpandir.Name = "btnExpandir";
            this.btnExpandir.Size = new Size(53, 22);
            this.btnExpandir.TabIndex = 13;
            this.btnExpandir.Text = "Expandir";
            this.btnExpandir.UseVisualStyleBackColor = false;
            this.btnExpandir.Click += new EventHandler(this.btnExpandir_Click);
            // 
            // btnIncluirClasse
            // 
            this.btnIncluirClasse.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnIncluirClasse.AutoState_User = true;
            this.btnIncluirClasse.BackColor = Color.Transparent;
            this.btnIncluirClasse.Font = new Font("Microsoft Sans Serif", 6.75F);
            this.btnIncluirClasse.Location = new Point(6, 341);
            this.btnIncluirClasse.Name = "btnIncluirClasse";
            this.btnIncluirClasse.Size = new Size(53, 22);
            this.btnIncluirClasse.TabIndex = 13;
            this.btnIncluirClasse.Text = "Incluir ...";
            this.btnIncluirClasse.UseVisualStyleBackColor = false;
            this.btnIncluirClasse.Click += new EventHandler(this.btnIncluirClasse_Click);
            // 
            // trvItens
            // 
            this.trvItens.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.trvItens.AutoState_User = true;
            this.trvItens.Location = new Point(64, 27);
            this.trvItens.Name = "trvItens";
            this.trvItens.Size = new Size(552, 361);
            this.trvItens.TabIndex = 0;
            this.trvItens.NodeMouseDoubleClick += new TreeNodeMouseClickEventHandler(this.trvItens_NodeMouseDoubleClick);
            this.trvItens.NodeMouseClick += new TreeNodeMouseClickEventHandler(this.trvItens_NodeMouseClick);
            // 
            // FrmPlanoDeContas
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.ClientSize = new Size(632, 433);
            this.Controls.Add(this.groupBox1);
            this.HelpKeyword_User = "PlanodeContas.html";
            this.Name = "FrmPlanoDeContas";
            this.Text = "Plano de Contas";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
