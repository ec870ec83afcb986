/*
 * Queries and updates the task table in TaskInfoData: lookup by position, a count of completed
 * tasks not yet collected, and completion of the first task that matches a reported progress
 * value.
 */
using UnityEngine;

public class TaskInfoModel
{
    public static TaskInfo GetTaskInfoById(int id)
    {
        // The id is used as an array index; ids outside 0 to 17 throw.
        return TaskInfoData.datas[id];
    }

    public static int GetCountWaitToGet()
    {
        int count = 0;
        foreach (TaskInfo item in TaskInfoData.datas)
        {
            if (item.IsCompleted && !item.IsGot)
            {
                count++;
            }
        }

        return count;
    }

    /// <summary>
    /// Scans in table order and completes at most one task: the first with matching scope and type
    /// that passes the given condition, or simply the first match when countTask is null. For
    /// overall medal_amount with more and 30, the entry with target 24 completes. The condition
    /// argument decides the test, not the task's own Condition.
    /// </summary>
    public static void CompleteTask(string scope, string condition, string typeTask, float? countTask)
    {
        foreach (TaskInfo item in TaskInfoData.datas)
        {
            if (item.Scope.Equals(scope) && item.TypeTask.Equals(typeTask))
            {
                if (null == countTask)
                {
                    GameSettings.CompletedTask(item);

                    break;
                }

                if (condition.Equals(TaskInfo.ConditionEnum.equal.ToString()) && item.CountTask == countTask.Value)
                {
                    GameSettings.CompletedTask(item);

                    break;
                }
                else if (condition.Equals(TaskInfo.ConditionEnum.more.ToString()) && item.CountTask <= countTask.Value)
                {
                    GameSettings.CompletedTask(item);

                    break;
                }
            }
        }
    }

    public static void CompleteTask4Level(LevelInfo levelInfo, string scope, string condition, string typeTask, float? countTask)
    {
        // Progress counts only on racing levels.
        if (levelInfo.IsRacingLevel)
        {
            CompleteTask(scope, condition, typeTask, countTask);
        }
    }
}
