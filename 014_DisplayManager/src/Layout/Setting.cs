/*
 * A named layout with its id, comment, version, default flag and cells. Clone copies every cell
 * through Cell.Clone. IsEqualsCells matches cells without regard to order using
 * Cell.IsEqualsParams, while Equals compares all fields and the Cells array through IsEq.
 */
using DisplayManager.Entities;
using System;
using System.Collections.Generic;


namespace DisplayManager.Layout
{
    public class Setting
    {
        /// <summary>
        /// A new setting starts with an empty, non-null Cells array and Version 1.
        /// </summary>
        public Setting()
        {
            Cells = new Cell[0];
            Version = 1;
        }

        public Guid Id { get; set; }
        public string Name { get; set; }
        public string Comment { get; set; }
        public int Version { get; set; }
        public bool IsDefault { get; set; }
        public Cell[] Cells { get; set; }

        public Setting Clone()
        {
            var cells = new List<Cell>();
            foreach (var c in Cells)
            {
                cells.Add(c.Clone());
            }
            return new Setting()
            {
                Id = Id,
                Name = Name,
                Comment = Comment,
                Version = Version,
                IsDefault = IsDefault,
                Cells = cells.ToArray()
            };
        }

        public override string ToString()
        {
            return string.Format("{0}", Name);
        }

        /// <summary>
        /// Pairs each cell here with a not-yet-used cell of the other setting, so duplicates must
        /// be matched by duplicates. Example: [X, X] against [X, Y]; the first X takes X from the
        /// list, the second X finds only Y and the result is false. Unequal lengths fail at once.
        /// </summary>
        public bool IsEqualsCells(Setting second)
        {
            if (Cells.Length != second.Cells.Length) return false;
            var listSecond = new List<Cell>(second.Cells);
            foreach (var first in Cells)
            {
                var foundInSecond = false;
                for (var i = 0; i < listSecond.Count && !foundInSecond; ++i)
                {
                    var cSecond = listSecond[i];
                    if (first.IsEqualsParams(cSecond))
                    {
                        foundInSecond = true;
                        // The matched cell is taken out so it cannot be paired twice; the loop
                        // stops right after, so shifting indexes after the removal does not skip a
                        // cell.
                        listSecond.Remove(cSecond);
                    }
                }

                if (!foundInSecond) return false;
            }

            return true;
        }

        public override bool Equals(object obj)
        {
            var other = obj as Setting;
            if (other == null) return false;
            if (!Entities.Entity.IsEq(Id, other.Id)) return false;
            if (!Entities.Entity.IsEq(Name, other.Name)) return false;
            if (!Entities.Entity.IsEq(Comment, other.Comment)) return false;
            if (Version != other.Version) return false;
            if (IsDefault != other.IsDefault) return false;
            // All scalar fields must already match before the cells are compared.
            if (!Entities.Entity.IsEq(Cells, other.Cells)) return false;
            return true;
        }
    }
}
