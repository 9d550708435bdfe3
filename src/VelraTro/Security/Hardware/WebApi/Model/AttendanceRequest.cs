/*
 * Describes one attendance record reported by a device, keyed by serial number and worker number,
 * with verify mode, status, work code, time and an optional photo. Data annotations require Sn and
 * a positive Pin.
 */
using VelraTro.Model;
using VelraTro.Security.Model;
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;

namespace VelraTro.Security.Hardware.WebApi.Model
{
    public class AttendanceRequest : IRequest
    {
        [DisplayName("设备序列号")]
        [Required(ErrorMessage = "{0}不能为空")]
        public string Sn { get; set; }

        /// <summary>
        /// Required never fails on a non-nullable long, so the regex does the check. The value's
        /// text must be digits without a leading zero: 0 and -5 fail, 42 passes.
        /// </summary>
        [DisplayName("人员工号")]
        [Required(ErrorMessage = "{0}不能为空")]
        [RegularExpression(@"^[1-9]\d*$", ErrorMessage = "{0}不能为空")]
        public virtual long Pin { get; set; }

        [DisplayName("验证方式")]
        public virtual VerifyMode Verify { get; set; }


        [DisplayName("考勤状态")]
        public virtual AttendStatus Status { get; set; }

        [DisplayName("工作代码")]
        public virtual string WorkCode { get; set; }

        [DisplayName("考勤时间")]
        public virtual DateTime AttendTime { get; set; }

        [DisplayName("考勤照片")]
        public virtual byte[] AttendPic { get; set; }

        /// <summary>
        /// JSON properties with no matching member are collected here instead of being dropped.
        /// </summary>
        [JsonExtensionData]
        public virtual IDictionary<string, object> Reserved { get; set; }
    }
}
