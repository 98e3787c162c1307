/*
 * Wraps the list of top-level ItemMenu nodes, and Items stays null until assigned.
 */
using System.Collections.Generic;

namespace DalleTo.SIGAPI.Models.Sistema.Response
{
    public class Menu
    {
        private List<ItemMenu> items;
        public List<ItemMenu> Items
        { get { return items; } set { items = value; } }
    }
}
