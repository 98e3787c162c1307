/*
 * Recursive menu node with title, page, icon and bullet text, an int IsAngular value, a Root flag
 * and an optional Submenu list of further ItemMenu nodes, so a menu forms a tree of any depth.
 * Each property is a plain wrapper over a private field.
 */
using System.Collections.Generic;


namespace DalleTo.SIGAPI.Models.Sistema.Response
{
    public class ItemMenu
    {
        private string title;
        private string page;
        private string icon;
        private int isAngular;
        /// <summary>
        /// Starts null, so a leaf item reports Submenu as null rather than empty, and code walking
        /// the tree must check for null.
        /// </summary>
        private List<ItemMenu> submenu = null;
        private bool root;
        private string bullet;
        public string Title
        {
            get { return title; }
            set { title = value; }
        }
        public string Page
        {
            get { return page; }
            set { page = value; }
        }
        public string Icon
        {
            get { return icon; }
            set { icon = value; }
        }
        public int IsAngular
        {
            get { return isAngular; }
            set { isAngular = value; }
        }
        public List<ItemMenu> Submenu
        {
            get { return submenu; }
            set { submenu = value; }
        }
        public bool Root
        {
            get { return root; }
            set { root = value; }
        }
        public string Bullet
        {
            get { return bullet; }
            set { bullet = value; }
        }
    }
}
