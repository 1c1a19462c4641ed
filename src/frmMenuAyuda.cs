/*
 * Loads every help section once, then builds the tree by scanning that whole list for the children
 * of a given parent, starting at the top (ParentID 0, no parent node). Each node keeps its section
 * in Tag, so the focus handler shows the description and text without another lookup. If the load
 * returns null, the tree stays empty.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Alpha.Contable.Complementos.DA;
using Alpha.Contable.Complementos.Entities;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

namespace Alpha.Contable.Complementos
{
    /// <summary>
    /// Help menu: the help sections as a tree (each under the section its ParentID names, 0 at the
    /// top); choosing one shows its description and its text.
    /// </summary>
    public partial class frmMenuAyuda : Form
    {
        private List<MenuAyuda> _listMenuAyuda;

        public frmMenuAyuda()
        {
            InitializeComponent();
            _listMenuAyuda = MenuAyudaDA.selectAll();
            if (_listMenuAyuda == null) return;

            // Nodes are appended between BeginUnboundLoad and EndUnboundLoad, the TreeList's
            // bracket for adding nodes from code.
            tlMenu.BeginUnboundLoad();
            agregarSecciones(0, null);
            tlMenu.EndUnboundLoad();
            tlMenu.ExpandAll();
        }

        private void agregarSecciones(decimal parentID, TreeListNode nodoPadre)
        {
            foreach (MenuAyuda seccion in _listMenuAyuda)
            {
                if (seccion.ParentID != parentID) continue;
                TreeListNode nodo = tlMenu.AppendNode(new object[] { seccion.NombreMenu }, nodoPadre);
                nodo.Tag = seccion;
                // Depth first: a section's children go under its node before its next sibling is
                // added. Sections whose ParentID matches no loaded ID are never shown.
                agregarSecciones(seccion.ID, nodo);
            }
        }

        private void tlMenu_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            // With no focused node, both the label and the text are cleared.
            MenuAyuda seccion = e.Node == null ? null : (MenuAyuda)e.Node.Tag;
            lblDescripcion.Text = seccion == null ? "" : seccion.Descripcion;
            meCuerpo.Text = seccion == null ? "" : seccion.CuerpoHTML;
        }
    }
}
