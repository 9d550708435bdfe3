/*
 * Carries an employee update sent to one device by serial number and worker number. Every other
 * field is optional, with nullable enums and dates meaning "not given". Validation requires Sn and
 * a Pin whose text is a positive integer.
 */
using VelraTro.Model;
using VelraTro.Security.Model;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace VelraTro.Security.Hardware.WebApi.Model
{
    public class UpdateEmployeeRequest : IRequest
    {
        /// <summary>
        /// A long is never null, so only the regex rejects values: 0 or negatives fail.
        /// </summary>
        [DisplayName("人员工号")]
        [Required(ErrorMessage = "{0}不能为空")]
        [RegularExpression(@"^[1-9]\d*$", ErrorMessage = "{0}不能为空")]
        public virtual long Pin { get; set; }

        [DisplayName("设备序列号")]
        [Required(ErrorMessage = "{0}不能为空")]
        public string Sn { get; set; }
        public virtual string Name { get; set; }
        /// <summary>
        /// Null means no permission given, and EmployeeService then writes privilege 0.
        /// </summary>
        public virtual DevicePermission? Permission { get; set; }
        public virtual string CardId { get; set; }
        public virtual string Password { get; set; }
        /// <summary>
        /// This field and the personal fields after it are not passed on by
        /// EmployeeService.UpdateAsync.
        /// </summary>
        public virtual Gender? Gender { get; set; }
        public virtual Nation? Nation { get; set; }
        public virtual DateTime? Birthday { get; set; }
        public virtual string Address { get; set; }
        public virtual PoliticsType? PoliticsType { get; set; }
        public virtual string Phone { get; set; }
        public virtual Education? Education { get; set; }
        public virtual string UserType { get; set; }
        public virtual string Group { get; set; }
    }
}
