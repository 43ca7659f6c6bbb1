using System;
using System.Collections.Generic;

namespace Figures
{
    /// <summary>
    /// Возможные направления, в которых можно таскать вершины фигуры.
    /// </summary>
    public enum MoveDirection
    {
        NONE = 0,        //Нельзя перемещать
        UP_DOWN,         //Вверх-вниз
        LEFT_RIGHT,      //Влево-вправо
        UP_LEFT,         //Вверх-влево
        UP_RIGHT,        //Вверх-вправо
        /// <summary>
        /// Drags the whole figure without changing its shape.
        /// </summary>
        ALL,             //Можно таскать куда угодно
        ROTATE,          //Ротация
    };

    public class CorrectPointArgs
    {
        public Vertex Point;
        /// <summary>
        /// Passed unchanged to OnCorrectPoint handlers.
        /// </summary>
        public bool Modified;//Определяет, было ли перемещение вызвано модификацией другой вершины
        public CorrectionInfo CorrectionInfo;
    }

    public interface IChangeableGeometry
    {
        event EventHandler<CorrectPointArgs> OnCorrectPoint;

        /// <summary>
        /// Возвращает, находится ли фигура в процессе создания или редактирования.
        /// </summary>
        bool IsChanging { get; }

        /// <summary>
        /// Возвращает возможное направление перемещения курсора по фигуре относительно ключевых точек фигуры.
        /// </summary>
        /// <param name="point">Положение курсора пользователя.</param>
        /// <param name="threshold">Расстояние в пространстве фигуры, используемое для определения окрестности вершины или ребра.</param>
        MoveDirection GetMoveDirection(Vertex point, Vertex threshold);

        /// <summary>
        /// Начинает перемещение одной из ключевых вершин при создании или редактировании фигуры.
        /// </summary>
        /// <param name="point">Позиция курсора при создании перемещения.</param>
        /// <param name="threshold">Порог в пространстве фигуры, используемый для определения
        /// того, находится ли курсор в окрестности определенной вершины.</param>
        void BeginChange(Vertex point, Vertex threshold);

        /// <summary>
        /// Перемещает одну из ключевых вершин при создании или редактировании.
        /// </summary>
        /// <param name="point">Новая позиция перемещаемой вершины.</param>
        /// <param name="modified">Определяет, было ли перемещение вызванно модификацией некоторой другой вершины.</param>
        void Change(Vertex point, bool modified);

        /// <summary>
        /// Прекращает перемещение одной из вершин.
        /// </summary>
        /// <param name="accept">Определяет, нужно ли отменить изменения.</param>
        /// <returns>Возврвщает true, если фигура предельно допустима.</returns>
        bool EndChange(bool accept);
    }

    public interface IFigure : IChangeableGeometry
    {
        /// <summary>
        /// Уникальный идентификатор фигуры.
        /// </summary>
        string Id { get; set; }
        /// <summary>
        /// Заголовок фигуры.
        /// </summary>
        string Caption { get; set; }
        /// <summary>
        /// Идентификатор фигуры.
        /// </summary>
        Guid Guid { get; set; }
        /// <summary>
        /// Контур, описанный вокруг фигуры (выпуклая оболочка)
        /// </summary>
        List<Vertex> Contour { get; }

        /// <summary>
        /// Возвращает режим отрисовки фигуры.
        /// </summary>
        EditMode EditMode { get;}
    }
}
