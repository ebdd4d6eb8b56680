/*
 * Request to add hits to one member course, where both values must be at least 1, so zero or
 * negative input fails validation.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Priritix.Models.ViewModels
{
    public class AccumulateUserCourseHitViewModel
    {
        /// <summary>
        /// 成员课程ID
        /// </summary>
        [Required]
        [Range(1, int.MaxValue)]
        public int UserCourse_Id { get; set; }

        /// <summary>
        /// 学习习命中
        /// </summary>
        [Required]
        [Range(1, int.MaxValue)]
        public int Hit { get; set; }
    }
}
