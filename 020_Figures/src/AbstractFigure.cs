using System;
using System.Collections.Generic;
using DRAREREX.Misc;

namespace Figures
{
    public class CorrectionInfo { }

    public class StandartCorrectionInfo : CorrectionInfo
    {
        public Range[] AllowedArea;
    }
  
    public enum EditMode
    {
        NORMAL,
        POLYLINE
    }

    /// <summary>
    /// Базовый класс, представляющий фигуру. Задает поведение фигуры при изменении ее геометрии.
    /// </summary>
    public abstract partial class AbstractFigure : IFigure
    {
        
        /// <summary>
        /// Начинает перемещение одной из ключевых вершин при создании или редактировании фигуры.
        /// </summary>
        /// <param name="point">Позиция курсора при создании перемещения.</param>
        /// <param name="threshold">Порог в пространстве фигуры, используемый для определения
        /// того, находится ли курсор в окрестности определенной вершины.</param>
        public virtual void BeginChange(Vertex point, Vertex threshold)
        {
            SavedDirection = MoveDirection.NONE;
            CorrectionInfo = new StandartCorrectionInfo()
            {
                AllowedArea = new Range[]
                {
                    new Range(),
                    new Range()
                }
            };
            // This is a deep copy so the drag can be rolled back or rebased from the starting
            // geometry.
            OriginalVertices = VertexHelper.Copy(Vertices);
            IsChanging = true;
        }

        /// <summary>
        /// Перемещает одну из ключевых вершин при создании или редактировании.
        /// </summary>
        /// <param name="point">Новая позиция перемещаемой вершины.</param>
        /// <param name="modified">Определяет, было ли перемещение вызванно модификацией некоторой другой вершины.</param>
        public virtual void Change(Vertex point, bool modified)
        {
            CorrectPointArgs e = new CorrectPointArgs() 
            { 
                Point = new Vertex(point), 
                Modified = modified,
                CorrectionInfo = CorrectionInfo
            };
            // Handlers run first and may replace e.Point; CorrectPoint then applies this figure's
            // own limits.
            if (OnCorrectPoint != null)
                OnCorrectPoint(this, e);
            point = e.Point;

            point = CorrectPoint(point);
            // Each dependency gets the corrected point, so the figure updates in the order the
            // dependencies were added in BeginChange.
            Dependencies.ForEach(d => d(point));
            modifyDependFigures();
        }

        /// <summary>
        /// Прекращает перемещение одной из вершин.
        /// </summary>
        /// <param name="accept">Определяет, нужно ли отменить изменения.</param>
        /// <returns>Возврвщает true, если фигура предельно допустима.</returns>
        public virtual bool EndChange(bool accept)
        {
            // Changes to an invalid figure are kept rather than rolled back.
            if (accept || !IsValid)
            {
                IsChanging = false;
                Dependencies.Clear();
            }
            else
            {
                for (int i = 0; i < Vertices.Count && i < OriginalVertices.Count; i++)
                {
                    // If a change added vertices, the extra ones are left in place.
                    Vertices[i].Set(OriginalVertices[i]);
                }
                IsChanging = false;
                Dependencies.Clear();
            }
            return IsValid;
        }
        
        protected virtual void modifyDependFigures()
        {
            CSU.Call(this, OnFigureChange, new EventArgs());
        }

        public void MoveTo(Vertex point)
        {
            var threshold = new Vertex(0.1, 0.1);
            BeginChange(Center, threshold);
            Vector = point - Center;
            EndChange(true);
        }

        public Vertex Vector
        {
            get
            {
                return new Vertex();
            }
            set
            {
                // A zero vector means no movement.
                if (value.Length != new Vertex().Length)
                {
                    for (int i = 0; i < Vertices.Count; i++)
                    {
                        // OriginalVertices[i] is also moved by the += here, so the shift piles up
                        // on the stored originals.
                        Vertices[i].Set(OriginalVertices[i] += value);
                    }
                }
            }
        }

        public Vertex Center
        {
            get
            {
                return VertexHelper.Center(Contour);
            }
        }

        public virtual List<Vertex> KeyVertices
        {
            get { return VertexHelper.Copy(Vertices); }
        }
        
        /// <summary>
        /// Генерирует событие OnFigureChange.
        /// </summary>
        /// <param name="senderFigure"></param>
        /// <param name="e"></param>
        public static void FigureChange_Invoke(Object senderFigure, EventArgs e)
        {
            CSU.Call(senderFigure, OnFigureChange, e);
        }
        
        /// <summary>
        /// Направление, которое было определено при первом вызове функции GetMoveDirection.
        /// </summary>
        public MoveDirection SavedDirection { get; protected set; }
        public static event EventHandler OnFigureChange;
        public event EventHandler<CorrectPointArgs> OnCorrectPoint;
        private Guid _guid = Guid.NewGuid();

        public string Id { get; set; }
        public string Caption { get; set; }

        public Guid Guid { get { return _guid; }  set { _guid = value; } }

        public bool IsChanging { get; protected set; }

        /// <summary>
        /// Задает скорректированные ключевые точки
        /// </summary>
        /// <param name="vertices">Список откорректиованных ключевых точек</param>
        public abstract void Setup(List<Vertex> vertices);

        /// <summary>
        /// Возвращает контур фигуры (последовательность вершин, являющихся решением задачи выпуклой оболочки).
        /// </summary>
        public abstract List<Vertex> Contour { get; }

        public virtual EditMode EditMode
        {
            get { return EditMode.NORMAL; }
        }

        /// <summary>
        /// Возвращает возможное направление перемещения курсора по фигуре относительно ключевых точек фигуры.
        /// </summary>
        /// <param name="point">Положение курсора пользователя.</param>
        /// <param name="threshold">Расстояние в пространстве фигуры, используемое для определения окрестности вершины или ребра.</param>
        public abstract MoveDirection GetMoveDirection(Vertex point, Vertex threshold);
    }
}
